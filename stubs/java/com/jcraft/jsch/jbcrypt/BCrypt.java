// Stand-in for jsch's bcrypt class: password hashing hands on to Debian's jbcrypt
// (org.mindrot.jbcrypt); hash and pbkdf are the bcrypt_pbkdf key derivation that OpenSSH uses for
// encrypted private keys, run on jbcrypt's own Blowfish state through reflection.
package com.jcraft.jsch.jbcrypt;

import java.lang.reflect.Method;
import java.security.MessageDigest;
import java.security.SecureRandom;
import java.util.Arrays;

public class BCrypt {
    private static final byte[] CIPHERTEXT = "OxychromaticBlowfishSwatDynamite".getBytes();
    private static final int HASH_WORDS = 8;

    public BCrypt() {}

    public static String hashpw(String password, String salt) { return org.mindrot.jbcrypt.BCrypt.hashpw(password, salt); }

    public static boolean checkpw(String plaintext, String hashed) { return org.mindrot.jbcrypt.BCrypt.checkpw(plaintext, hashed); }

    public static String gensalt() { return org.mindrot.jbcrypt.BCrypt.gensalt(); }

    public static String gensalt(int log_rounds) { return org.mindrot.jbcrypt.BCrypt.gensalt(log_rounds); }

    public static String gensalt(int log_rounds, SecureRandom random) { return org.mindrot.jbcrypt.BCrypt.gensalt(log_rounds, random); }

    public byte[] crypt_raw(byte[] password, byte[] salt, int log_rounds, int[] cdata) {
        return new org.mindrot.jbcrypt.BCrypt().crypt_raw(password, salt, log_rounds, cdata);
    }

    private static Method blowfish(String name, Class<?>... types) throws ReflectiveOperationException {
        Method m = org.mindrot.jbcrypt.BCrypt.class.getDeclaredMethod(name, types);
        m.setAccessible(true);
        return m;
    }

    /** bcrypt_hash: Blowfish keyed by the SHA-512 of password and salt, 64 rounds over a fixed text. */
    public void hash(byte[] hpass, byte[] hsalt, byte[] output) {
        try {
            org.mindrot.jbcrypt.BCrypt bf = new org.mindrot.jbcrypt.BCrypt();
            Method key = blowfish("key", byte[].class), encipher = blowfish("encipher", int[].class, int.class);
            blowfish("init_key").invoke(bf);
            blowfish("ekskey", byte[].class, byte[].class).invoke(bf, hsalt, hpass);
            for (int i = 0; i < 64; i++) {
                key.invoke(bf, hsalt);
                key.invoke(bf, hpass);
            }
            int[] cdata = new int[HASH_WORDS];
            for (int i = 0; i < HASH_WORDS; i++)
                for (int j = 0; j < 4; j++) cdata[i] = (cdata[i] << 8) | (CIPHERTEXT[4 * i + j] & 0xff);
            for (int i = 0; i < 64; i++)
                for (int j = 0; j < HASH_WORDS; j += 2) encipher.invoke(bf, cdata, j);
            for (int i = 0; i < HASH_WORDS; i++)
                for (int j = 0; j < 4; j++) output[4 * i + j] = (byte) (cdata[i] >>> (8 * j));
        } catch (ReflectiveOperationException e) {
            throw new IllegalStateException(e);
        }
    }

    /** bcrypt_pbkdf: fills output from password and salt with the given rounds of hash. */
    public void pbkdf(byte[] password, byte[] salt, int rounds, byte[] output) {
        try {
            MessageDigest sha512 = MessageDigest.getInstance("SHA-512");
            int outLen = 4 * HASH_WORDS;
            int stride = (output.length + outLen - 1) / outLen, amt = (output.length + stride - 1) / stride;
            byte[] sha2pass = sha512.digest(password), countSalt = Arrays.copyOf(salt, salt.length + 4);
            byte[] tmp = new byte[outLen], out = new byte[outLen];
            for (int count = 1, keyLen = output.length; keyLen > 0; count++) {
                for (int j = 0; j < 4; j++) countSalt[salt.length + j] = (byte) (count >>> (24 - 8 * j));
                hash(sha2pass, sha512.digest(countSalt), tmp);
                System.arraycopy(tmp, 0, out, 0, outLen);
                for (int r = 1; r < rounds; r++) {
                    hash(sha2pass, sha512.digest(tmp), tmp);
                    for (int j = 0; j < outLen; j++) out[j] ^= tmp[j];
                }
                int n = Math.min(amt, keyLen), i = 0;
                for (; i < n; i++) {
                    int dest = i * stride + (count - 1);
                    if (dest >= output.length) break;
                    output[dest] = out[i];
                }
                keyLen -= i;
            }
        } catch (java.security.NoSuchAlgorithmException e) {
            throw new IllegalStateException(e);
        }
    }
}
