// Stand-in for the scan-code keyboard layout (keepass2android.yubiclip.scancode.KeyboardLayout): turns
// the USB HID scan codes that a hardware key types (one byte each, 0x80 set for shift) into text,
// asking the layout for each code.
package keepass2android.yubiclip.scancode;

public abstract class KeyboardLayout {
    public static final int SHIFT = 0x80;

    public KeyboardLayout() {}

    protected abstract String fromScanCode(int code);

    public final String fromScanCodes(byte[] scanCodes) {
        StringBuilder sb = new StringBuilder();
        for (byte b : scanCodes) {
            String s = fromScanCode(b & 0xff);
            if (s != null)
                sb.append(s);
        }
        return sb.toString();
    }
}
