// Stand-in for the cloud SDK's JSON reading of API replies: parses one JSON object and copies each
// member into the response field of the same name (case aside), up through its superclasses.
package com.pcloud.sdk.internal;

import com.pcloud.sdk.internal.networking.ApiResponse;
import java.io.IOException;
import java.lang.reflect.Field;
import java.lang.reflect.Modifier;
import java.util.ArrayList;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;

public final class JsonResponseAdapter implements ResponseAdapter {
    private String text;
    private int pos;

    @Override
    public synchronized <T extends ApiResponse> T read(String json, T into) throws IOException {
        text = json;
        pos = 0;
        Object value = value();
        skipSpace();
        if (!(value instanceof Map) || pos != text.length())
            throw new IOException("Reply is not one JSON object");
        Map<?, ?> members = (Map<?, ?>) value;
        try {
            for (Class<?> c = into.getClass(); c != Object.class; c = c.getSuperclass())
                for (Field f : c.getDeclaredFields()) {
                    if (Modifier.isStatic(f.getModifiers()))
                        continue;
                    for (Map.Entry<?, ?> m : members.entrySet())
                        if (f.getName().equalsIgnoreCase((String) m.getKey()))
                            assign(f, into, m.getValue());
                }
        } catch (IllegalAccessException | IllegalArgumentException | ClassCastException | NullPointerException e) {
            throw new IOException("Reply does not fit " + into.getClass().getName() + ": " + e.getMessage(), e);
        }
        return into;
    }

    private static void assign(Field f, Object into, Object v) throws IllegalAccessException {
        f.setAccessible(true);
        Class<?> t = f.getType();
        if (t == long.class) f.setLong(into, ((Number) v).longValue());
        else if (t == int.class) f.setInt(into, ((Number) v).intValue());
        else if (t == double.class) f.setDouble(into, ((Number) v).doubleValue());
        else if (t == boolean.class) f.setBoolean(into, (Boolean) v);
        else f.set(into, v);
    }

    private Object value() throws IOException {
        skipSpace();
        if (pos >= text.length())
            throw error("Unexpected end");
        char c = text.charAt(pos);
        if (c == '{') {
            Map<String, Object> map = new LinkedHashMap<>();
            pos++;
            skipSpace();
            if (peek('}')) return map;
            do {
                skipSpace();
                if (!peek('"')) throw error("Expected a name");
                String name = string();
                skipSpace();
                if (!peek(':')) throw error("Expected ':'");
                map.put(name, value());
                skipSpace();
            } while (peek(','));
            if (!peek('}')) throw error("Expected '}'");
            return map;
        }
        if (c == '[') {
            List<Object> list = new ArrayList<>();
            pos++;
            skipSpace();
            if (peek(']')) return list;
            do list.add(value()); while (skipSpace() && peek(','));
            if (!peek(']')) throw error("Expected ']'");
            return list;
        }
        if (c == '"') {
            pos++;
            return string();
        }
        for (String word : new String[] { "true", "false", "null" })
            if (text.startsWith(word, pos)) {
                pos += word.length();
                return word.equals("null") ? null : Boolean.valueOf(word);
            }
        int start = pos;
        while (pos < text.length() && "+-0123456789.eE".indexOf(text.charAt(pos)) >= 0)
            pos++;
        String number = text.substring(start, pos);
        try {
            return number.matches("-?\\d+") ? (Object) Long.valueOf(number) : (Object) Double.valueOf(number);
        } catch (NumberFormatException e) {
            throw error("Bad value");
        }
    }

    /** Reads the rest of a string whose opening quote has been read. */
    private String string() throws IOException {
        StringBuilder sb = new StringBuilder();
        while (pos < text.length()) {
            char c = text.charAt(pos++);
            if (c == '"') return sb.toString();
            if (c != '\\') { sb.append(c); continue; }
            if (pos >= text.length()) break;
            char e = text.charAt(pos++);
            switch (e) {
                case 'n': sb.append('\n'); break;
                case 't': sb.append('\t'); break;
                case 'r': sb.append('\r'); break;
                case 'b': sb.append('\b'); break;
                case 'f': sb.append('\f'); break;
                case 'u':
                    if (pos + 4 > text.length()) throw error("Bad escape");
                    sb.append((char) Integer.parseInt(text.substring(pos, pos + 4), 16));
                    pos += 4;
                    break;
                default: sb.append(e);
            }
        }
        throw error("Unterminated string");
    }

    private boolean peek(char c) {
        if (pos < text.length() && text.charAt(pos) == c) {
            pos++;
            return true;
        }
        return false;
    }

    private boolean skipSpace() {
        while (pos < text.length() && Character.isWhitespace(text.charAt(pos)))
            pos++;
        return true;
    }

    private IOException error(String what) {
        return new IOException(what + " at " + pos + " of the reply");
    }
}
