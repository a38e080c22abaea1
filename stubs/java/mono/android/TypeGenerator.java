/*
 * Stand-in runtime helper: makes the Java class of a managed subclass or implementation (a Java
 * callable wrapper) at run time. The class extends the bound base class, mirrors its public and
 * protected constructors, implements the bound interfaces, and declares a native method for each
 * bound method that the managed type overrides or implements; the managed runtime registers those.
 * Compiled with the JDK's own compiler (javax.tools) in a temporary folder, which is removed once the
 * class's bytes are read; one class loader serves the bytes of every class made.
 */
package mono.android;

import java.io.File;
import java.lang.reflect.Constructor;
import java.lang.reflect.Modifier;
import java.nio.file.Files;
import java.nio.file.Path;
import java.util.ArrayList;
import java.util.Comparator;
import java.util.HashMap;
import java.util.List;
import java.util.Map;
import java.util.stream.Stream;
import javax.tools.JavaCompiler;
import javax.tools.ToolProvider;

public final class TypeGenerator {
    private static final Map<String, byte[]> made = new HashMap<>();
    private static final ClassLoader loader = new ClassLoader(TypeGenerator.class.getClassLoader()) {
        @Override
        protected Class<?> findClass(String name) throws ClassNotFoundException {
            byte[] b = made.get(name);
            if (b == null)
                throw new ClassNotFoundException(name);
            return defineClass(name, b, 0, b.length);
        }
    };

    private TypeGenerator() {}

    public static synchronized Class<?> generate(String name, String base, String[] interfaces, String[] methodNames, String[] signatures) throws Exception {
        String dotted = name.replace('/', '.');
        int dot = dotted.lastIndexOf('.');
        String simple = dotted.substring(dot + 1);
        Class<?> baseClass = Class.forName(base.replace('/', '.'), false, loader);
        StringBuilder src = new StringBuilder();
        if (dot > 0)
            src.append("package ").append(dotted, 0, dot).append(";\n");
        src.append("public class ").append(simple).append(" extends ").append(baseClass.getCanonicalName());
        for (int i = 0; i < interfaces.length; i++)
            src.append(i == 0 ? " implements " : ", ").append(Class.forName(interfaces[i].replace('/', '.'), false, loader).getCanonicalName());
        src.append(" {\n");
        for (Constructor<?> c : baseClass.getDeclaredConstructors()) {
            int mod = c.getModifiers();
            if (!Modifier.isPublic(mod) && !Modifier.isProtected(mod))
                continue;
            src.append("  public ").append(simple).append("(");
            Class<?>[] ps = c.getParameterTypes();
            StringBuilder args = new StringBuilder();
            for (int i = 0; i < ps.length; i++) {
                src.append(i > 0 ? ", " : "").append(ps[i].getCanonicalName()).append(" p").append(i);
                args.append(i > 0 ? ", " : "").append("p").append(i);
            }
            src.append(")");
            if (c.getExceptionTypes().length > 0)
                src.append(" throws java.lang.Throwable");
            src.append(" { super(").append(args).append("); }\n");
        }
        for (int i = 0; i < methodNames.length; i++) {
            int[] pos = { 1 };
            String sig = signatures[i];
            List<String> params = new ArrayList<>();
            while (sig.charAt(pos[0]) != ')')
                params.add(type(sig, pos));
            pos[0]++;
            String ret = type(sig, pos);
            src.append("  public native ").append(ret).append(' ').append(methodNames[i]).append('(');
            for (int j = 0; j < params.size(); j++)
                src.append(j > 0 ? ", " : "").append(params.get(j)).append(" p").append(j);
            src.append(");\n");
        }
        src.append("}\n");

        Path dir = Files.createTempDirectory("jcw");
        try {
            // the classes made before that this one extends, for the compiler to read
            for (Class<?> c = baseClass; made.containsKey(c.getName()); c = c.getSuperclass()) {
                Path p = dir.resolve(c.getName().replace('.', '/') + ".class");
                Files.createDirectories(p.getParent());
                Files.write(p, made.get(c.getName()));
            }
            File file = Files.createTempDirectory(dir, "src").resolve(simple + ".java").toFile();
            Files.writeString(file.toPath(), src.toString());
            JavaCompiler javac = ToolProvider.getSystemJavaCompiler();
            if (javac == null)
                throw new IllegalStateException("No Java compiler: a JDK is needed to make Java classes for managed types.");
            String cp = System.getProperty("java.class.path") + File.pathSeparator + dir;
            java.io.ByteArrayOutputStream err = new java.io.ByteArrayOutputStream();
            int rc = javac.run(null, err, err, "-nowarn", "-proc:none", "-d", dir.toString(), "-cp", cp, file.getPath());
            if (rc != 0)
                throw new IllegalStateException("Cannot make the Java class " + dotted + ":\n" + err + "\n" + src);
            made.put(dotted, Files.readAllBytes(dir.resolve(name + ".class")));
        } finally {
            try (Stream<Path> all = Files.walk(dir)) {
                all.sorted(Comparator.reverseOrder()).forEach(p -> p.toFile().delete());
            }
        }
        return Class.forName(dotted, true, loader);
    }

    private static String type(String sig, int[] pos) {
        char c = sig.charAt(pos[0]++);
        switch (c) {
            case 'Z': return "boolean";
            case 'B': return "byte";
            case 'C': return "char";
            case 'S': return "short";
            case 'I': return "int";
            case 'J': return "long";
            case 'F': return "float";
            case 'D': return "double";
            case 'V': return "void";
            case '[': return type(sig, pos) + "[]";
            case 'L': {
                int end = sig.indexOf(';', pos[0]);
                String n = sig.substring(pos[0], end).replace('/', '.').replace('$', '.');
                pos[0] = end + 1;
                return n;
            }
            default: throw new IllegalArgumentException("Bad JNI signature " + sig);
        }
    }
}
