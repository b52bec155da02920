// Stand-in for android.os.Parcelable (the Android SDK cannot be had here).
package android.os;

public interface Parcelable {
	int describeContents ();
	void writeToParcel (Parcel dest, int flags);

	interface Creator<T> {
		T createFromParcel (Parcel source);
	}
}
