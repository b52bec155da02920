// Stand-in for android.os.Parcel (the Android SDK cannot be had here): keeps the written values in order and
// reads them back from the data position.
package android.os;

import java.util.ArrayList;
import java.util.List;

public final class Parcel {
	private final List<Object> values = new ArrayList<> ();
	private int position;

	private Parcel () {}

	public static Parcel obtain () { return new Parcel (); }

	public void setDataPosition (int pos) { position = pos; }

	public void writeValue (Object v)
	{
		if (position < values.size ())
			values.set (position, v);
		else
			values.add (v);
		position++;
	}

	public Object readValue (ClassLoader loader)
	{
		return values.get (position++);
	}
}
