// Stand-in for android.os.Parcel of the Android host: an in-process container of written values,
// read back in the same order; a data position counts values, not bytes.
package android.os;

import java.util.ArrayList;
import java.util.List;

public final class Parcel {
    private final List<Object> values = new ArrayList<>();
    private int position;

    private Parcel() {}

    public static Parcel obtain() { return new Parcel(); }

    public void recycle() { values.clear(); position = 0; }

    public int dataSize() { return values.size(); }

    public int dataPosition() { return position; }

    public void setDataPosition(int pos) { position = pos; }

    private void write(Object v) {
        if (position < values.size()) values.set(position, v);
        else values.add(v);
        position++;
    }

    private Object read() {
        if (position >= values.size())
            throw new RuntimeException("Parcel: no value at position " + position);
        return values.get(position++);
    }

    public void writeInt(int v) { write(v); }

    public int readInt() { return (Integer) read(); }

    public void writeLong(long v) { write(v); }

    public long readLong() { return (Long) read(); }

    public void writeByte(byte v) { write(v); }

    public byte readByte() { return (Byte) read(); }

    public void writeString(String v) { write(v); }

    public String readString() { return (String) read(); }

    public void writeBundle(Bundle v) { write(v == null ? null : new Bundle(v)); }

    public Bundle readBundle() { return (Bundle) read(); }

    /** Writes the class name, then lets the object write itself. */
    public void writeParcelable(Parcelable p, int flags) {
        if (p == null) { writeString(null); return; }
        writeString(p.getClass().getName());
        p.writeToParcel(this, flags);
    }

    /** Reads an object written by writeParcelable through its class's public static CREATOR. */
    @SuppressWarnings("unchecked")
    public <T extends Parcelable> T readParcelable(ClassLoader loader) {
        String name = readString();
        if (name == null) return null;
        try {
            Class<?> c = Class.forName(name, true, loader != null ? loader : Parcel.class.getClassLoader());
            Parcelable.Creator<?> creator = (Parcelable.Creator<?>) c.getField("CREATOR").get(null);
            return (T) creator.createFromParcel(this);
        } catch (ReflectiveOperationException | ClassCastException e) {
            throw new BadParcelableException("Parcelable protocol requires a Parcelable.Creator object called CREATOR on class " + name);
        }
    }
}
