// Stand-in for the US scan-code layout of the scan-code replacement: HID usages 0x04-0x38 to characters.
package keepass2android.yubiclip.scancode;

public class USKeyboardLayout extends KeyboardLayout {
    private static final String PLAIN = "abcdefghijklmnopqrstuvwxyz1234567890\n\u001b\b\t -=[]\\#;'`,./";
    private static final String SHIFTED = "ABCDEFGHIJKLMNOPQRSTUVWXYZ!@#$%^&*()\n\u001b\b\t _+{}|~:\"~<>?";

    public USKeyboardLayout() {}

    @Override
    protected String fromScanCode(int code) {
        int i = (code & ~SHIFT) - 0x04;
        String map = (code & SHIFT) != 0 ? SHIFTED : PLAIN;
        return i >= 0 && i < map.length() ? String.valueOf(map.charAt(i)) : "";
    }
}
