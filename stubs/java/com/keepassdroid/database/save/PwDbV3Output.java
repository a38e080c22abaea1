/*
 * Stand-in for the bound library's com.keepassdroid.database.save.PwDbV3Output: writes a version-3
 * file (the header, then the groups and entries encrypted with AES-256-CBC, or Twofish-CBC through
 * Bouncy Castle, with PKCS#7 padding). Each field is u16 type, u32 size, data; a record ends with
 * type 0xFFFF, size 0.
 */
package com.keepassdroid.database.save;

import com.keepassdroid.database.PwDatabaseV3;
import com.keepassdroid.database.PwDate;
import com.keepassdroid.database.PwDbHeader;
import com.keepassdroid.database.PwDbHeaderV3;
import com.keepassdroid.database.PwEncryptionAlgorithm;
import com.keepassdroid.database.PwEntryV3;
import com.keepassdroid.database.PwGroupV3;
import com.keepassdroid.database.PwIconStandard;
import java.io.ByteArrayOutputStream;
import java.io.IOException;
import java.io.OutputStream;
import java.nio.ByteBuffer;
import java.nio.ByteOrder;
import java.nio.charset.StandardCharsets;
import java.security.GeneralSecurityException;
import java.security.MessageDigest;
import java.security.SecureRandom;
import javax.crypto.Cipher;
import javax.crypto.spec.IvParameterSpec;
import javax.crypto.spec.SecretKeySpec;
import org.bouncycastle.crypto.InvalidCipherTextException;
import org.bouncycastle.crypto.engines.TwofishEngine;
import org.bouncycastle.crypto.modes.CBCBlockCipher;
import org.bouncycastle.crypto.paddings.PKCS7Padding;
import org.bouncycastle.crypto.paddings.PaddedBufferedBlockCipher;
import org.bouncycastle.crypto.params.KeyParameter;
import org.bouncycastle.crypto.params.ParametersWithIV;

public class PwDbV3Output extends PwDbOutput {
    private final PwDatabaseV3 mDb;

    public PwDbV3Output(PwDatabaseV3 pm, OutputStream os) {
        super(os);
        mDb = pm;
    }

    @Override
    public void output() throws IOException {
        PwDbHeaderV3 header = (PwDbHeaderV3) outputHeader(mOS);
        byte[] finalKey = getFinalKey(header);
        ByteArrayOutputStream body = new ByteArrayOutputStream();
        outputPlanGroupAndEntries(body);
        mOS.write(encrypt(finalKey, header.encryptionIV, body.toByteArray()));
        mOS.flush();
    }

    private byte[] encrypt(byte[] key, byte[] iv, byte[] plain) throws IOException {
        try {
            if (mDb.algorithm == PwEncryptionAlgorithm.Twofish) {
                PaddedBufferedBlockCipher cipher = new PaddedBufferedBlockCipher(
                        new CBCBlockCipher(new TwofishEngine()), new PKCS7Padding());
                cipher.init(true, new ParametersWithIV(new KeyParameter(key), iv));
                byte[] out = new byte[cipher.getOutputSize(plain.length)];
                int len = cipher.processBytes(plain, 0, plain.length, out, 0);
                cipher.doFinal(out, len);
                return out;
            }
            Cipher cipher = Cipher.getInstance("AES/CBC/PKCS5Padding");
            cipher.init(Cipher.ENCRYPT_MODE, new SecretKeySpec(key, "AES"), new IvParameterSpec(iv));
            return cipher.doFinal(plain);
        } catch (GeneralSecurityException | InvalidCipherTextException e) {
            throw new IOException(e);
        }
    }

    @Override
    public PwDbHeader outputHeader(OutputStream os) throws IOException {
        PwDbHeaderV3 header = new PwDbHeaderV3();
        header.flags = PwDbHeaderV3.FLAG_SHA2 | (mDb.algorithm == PwEncryptionAlgorithm.Twofish
                ? PwDbHeaderV3.FLAG_TWOFISH : PwDbHeaderV3.FLAG_RIJNDAEL);
        SecureRandom random = new SecureRandom();
        random.nextBytes(header.masterSeed);
        random.nextBytes(header.encryptionIV);
        random.nextBytes(header.transformSeed);
        header.numGroups = mDb.getGroups().size();
        header.numEntries = mDb.getEntries().size();
        header.numKeyEncRounds = mDb.numKeyEncRounds;
        ByteArrayOutputStream body = new ByteArrayOutputStream();
        outputPlanGroupAndEntries(body);
        try {
            header.contentsHash = MessageDigest.getInstance("SHA-256").digest(body.toByteArray());
        } catch (GeneralSecurityException e) {
            throw new IOException(e);
        }
        new PwDbHeaderOutputV3(header, os).output();
        return header;
    }

    public byte[] getFinalKey(PwDbHeader header) throws IOException {
        PwDbHeaderV3 h3 = (PwDbHeaderV3) header;
        mDb.makeFinalKey(h3.masterSeed, h3.transformSeed, h3.numKeyEncRounds);
        return mDb.finalKey;
    }

    /** Writes the plain body: every group, then every entry, in list order. */
    public void outputPlanGroupAndEntries(OutputStream os) throws IOException {
        for (PwGroupV3 group : mDb.getGroups()) {
            writeField(os, 1, int32(group.groupId));
            writeField(os, 2, string(group.getName()));
            writeField(os, 3, date(group.tCreation));
            writeField(os, 4, date(group.tLastMod));
            writeField(os, 5, date(group.tLastAccess));
            writeField(os, 6, date(group.tExpire));
            writeField(os, 7, int32(icon(group.getIcon())));
            writeField(os, 8, ByteBuffer.allocate(2).order(ByteOrder.LITTLE_ENDIAN).putShort((short) group.level).array());
            writeField(os, 9, int32(group.flags));
            writeField(os, 0xFFFF, new byte[0]);
        }
        for (PwEntryV3 entry : mDb.getEntries()) {
            writeField(os, 1, entry.uuid == null ? new byte[16] : entry.uuid);
            writeField(os, 2, int32(entry.groupId));
            writeField(os, 3, int32(icon(entry.getIcon())));
            writeField(os, 4, string(entry.getTitle()));
            writeField(os, 5, string(entry.getUrl()));
            writeField(os, 6, string(entry.getUsername()));
            writeField(os, 7, zeroEnded(entry.getPasswordBytes()));
            writeField(os, 8, string(entry.getNotes()));
            writeField(os, 9, date(entry.tCreation));
            writeField(os, 10, date(entry.tLastMod));
            writeField(os, 11, date(entry.tLastAccess));
            writeField(os, 12, date(entry.tExpire));
            writeField(os, 13, string(entry.binaryDesc));
            byte[] data = entry.getBinaryData();
            writeField(os, 14, data == null ? new byte[0] : data);
            writeField(os, 0xFFFF, new byte[0]);
        }
    }

    private static void writeField(OutputStream os, int type, byte[] data) throws IOException {
        os.write(ByteBuffer.allocate(6).order(ByteOrder.LITTLE_ENDIAN).putShort((short) type).putInt(data.length).array());
        os.write(data);
    }

    private static byte[] int32(int value) {
        return ByteBuffer.allocate(4).order(ByteOrder.LITTLE_ENDIAN).putInt(value).array();
    }

    private static int icon(PwIconStandard icon) {
        return icon == null ? 0 : icon.iconId;
    }

    private static byte[] string(String s) {
        return zeroEnded(s == null ? null : s.getBytes(StandardCharsets.UTF_8));
    }

    private static byte[] zeroEnded(byte[] bytes) {
        byte[] out = new byte[(bytes == null ? 0 : bytes.length) + 1];
        if (bytes != null) {
            System.arraycopy(bytes, 0, out, 0, bytes.length);
        }
        return out;
    }

    private static byte[] date(PwDate date) {
        return (date == null ? PwEntryV3.DEFAULT_PWDATE : date).getCDate();
    }
}
