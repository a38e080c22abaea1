// Stand-in for android.net.Uri of the Android host: an RFC 2396 reference kept in its encoded form,
// parsed leniently, with decoded readers and a builder.
package android.net;

import android.os.Parcel;
import android.os.Parcelable;
import java.io.ByteArrayOutputStream;
import java.io.File;
import java.nio.charset.StandardCharsets;
import java.util.ArrayList;
import java.util.Collections;
import java.util.List;

public final class Uri implements Parcelable, Comparable<Uri> {
    public static final Uri EMPTY = new Uri(null, null, null, null, null);

    private final String scheme, authority, path, query, fragment; // encoded parts

    private Uri(String scheme, String authority, String path, String query, String fragment) {
        this.scheme = scheme;
        this.authority = authority;
        this.path = path;
        this.query = query;
        this.fragment = fragment;
    }

    public static Uri parse(String s) {
        String scheme = null, authority = null, query = null, fragment = null;
        int hash = s.indexOf('#');
        if (hash >= 0) { fragment = s.substring(hash + 1); s = s.substring(0, hash); }
        int colon = s.indexOf(':');
        if (colon > 0 && colon < firstOf(s, "/?")) { scheme = s.substring(0, colon); s = s.substring(colon + 1); }
        int q = s.indexOf('?');
        if (q >= 0) { query = s.substring(q + 1); s = s.substring(0, q); }
        if (s.startsWith("//")) {
            int slash = s.indexOf('/', 2);
            if (slash < 0) slash = s.length();
            authority = s.substring(2, slash);
            s = s.substring(slash);
        }
        return new Uri(scheme, authority, s, query, fragment);
    }

    private static int firstOf(String s, String chars) {
        int min = s.length();
        for (char c : chars.toCharArray()) { int i = s.indexOf(c); if (i >= 0 && i < min) min = i; }
        return min;
    }

    public static Uri fromFile(File file) {
        return new Builder().scheme("file").authority("").path(file.getAbsolutePath()).build();
    }

    public static Uri withAppendedPath(Uri baseUri, String pathSegment) {
        return baseUri.buildUpon().appendEncodedPath(pathSegment).build();
    }

    public String getScheme() { return scheme; }

    public String getAuthority() { return decode(authority); }

    public String getEncodedAuthority() { return authority; }

    public String getPath() { return decode(path); }

    public String getEncodedPath() { return path; }

    public String getQuery() { return decode(query); }

    public String getEncodedQuery() { return query; }

    public String getFragment() { return decode(fragment); }

    public boolean isAbsolute() { return scheme != null; }

    public List<String> getPathSegments() {
        List<String> list = new ArrayList<>();
        if (path != null)
            for (String seg : path.split("/"))
                if (!seg.isEmpty()) list.add(decode(seg));
        return Collections.unmodifiableList(list);
    }

    public String getLastPathSegment() {
        List<String> segs = getPathSegments();
        return segs.isEmpty() ? null : segs.get(segs.size() - 1);
    }

    public String getQueryParameter(String key) {
        if (query == null) return null;
        for (String pair : query.split("&")) {
            int eq = pair.indexOf('=');
            String name = eq < 0 ? pair : pair.substring(0, eq);
            if (decode(name).equals(key))
                return eq < 0 ? "" : decode(pair.substring(eq + 1).replace('+', ' '));
        }
        return null;
    }

    public Builder buildUpon() {
        Builder b = new Builder();
        b.scheme = scheme; b.authority = authority; b.path = path; b.query = query; b.fragment = fragment;
        return b;
    }

    @Override
    public String toString() {
        StringBuilder sb = new StringBuilder();
        if (scheme != null) sb.append(scheme).append(':');
        if (authority != null) sb.append("//").append(authority);
        if (path != null) sb.append(path);
        if (query != null) sb.append('?').append(query);
        if (fragment != null) sb.append('#').append(fragment);
        return sb.toString();
    }

    @Override
    public boolean equals(Object o) { return o instanceof Uri && toString().equals(o.toString()); }

    @Override
    public int hashCode() { return toString().hashCode(); }

    @Override
    public int compareTo(Uri other) { return toString().compareTo(other.toString()); }

    private static final String UNRESERVED = "-_.!~*'()";

    /** Percent-encodes all but letters, digits and the characters of UNRESERVED and allow. */
    public static String encode(String s, String allow) {
        if (s == null) return null;
        StringBuilder sb = new StringBuilder();
        for (byte b : s.getBytes(StandardCharsets.UTF_8)) {
            char c = (char) (b & 0xff);
            if (c < 0x80 && (Character.isLetterOrDigit(c) || UNRESERVED.indexOf(c) >= 0 || (allow != null && allow.indexOf(c) >= 0)))
                sb.append(c);
            else
                sb.append('%').append(String.format("%02X", b & 0xff));
        }
        return sb.toString();
    }

    public static String encode(String s) { return encode(s, null); }

    public static String decode(String s) {
        if (s == null || s.indexOf('%') < 0) return s;
        ByteArrayOutputStream out = new ByteArrayOutputStream();
        for (int i = 0; i < s.length(); i++) {
            char c = s.charAt(i);
            if (c == '%' && i + 2 < s.length()) {
                out.write(Integer.parseInt(s.substring(i + 1, i + 3), 16));
                i += 2;
            } else {
                out.writeBytes(String.valueOf(c).getBytes(StandardCharsets.UTF_8));
            }
        }
        return out.toString(StandardCharsets.UTF_8);
    }

    public static final class Builder {
        private String scheme, authority, path, query, fragment;

        public Builder scheme(String scheme) { this.scheme = scheme; return this; }

        public Builder authority(String authority) { this.authority = encode(authority, "@:"); return this; }

        public Builder encodedAuthority(String authority) { this.authority = authority; return this; }

        public Builder path(String path) { this.path = encode(path, "/"); return this; }

        public Builder encodedPath(String path) { this.path = path; return this; }

        public Builder appendPath(String segment) { return appendEncodedPath(encode(segment)); }

        public Builder appendEncodedPath(String segment) {
            if (path == null || path.isEmpty()) path = "/";
            if (!path.endsWith("/")) path += "/";
            path += segment.startsWith("/") ? segment.substring(1) : segment;
            return this;
        }

        public Builder appendQueryParameter(String key, String value) {
            String pair = encode(key) + "=" + encode(value);
            query = query == null ? pair : query + "&" + pair;
            return this;
        }

        public Builder query(String query) { this.query = encode(query, "=&"); return this; }

        public Builder fragment(String fragment) { this.fragment = encode(fragment); return this; }

        public Uri build() { return new Uri(scheme, authority, path, query, fragment); }
    }

    // Parcelable: written as its string form.
    @Override
    public int describeContents() { return 0; }

    @Override
    public void writeToParcel(Parcel dest, int flags) { dest.writeString(toString()); }

    public static void writeToParcel(Parcel out, Uri uri) { out.writeString(uri == null ? null : uri.toString()); }

    public static final Parcelable.Creator<Uri> CREATOR = new Parcelable.Creator<Uri>() {
        public Uri createFromParcel(Parcel in) { String s = in.readString(); return s == null ? null : parse(s); }

        public Uri[] newArray(int size) { return new Uri[size]; }
    };
}
