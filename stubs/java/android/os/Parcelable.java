// Stand-in for android.os.Parcelable: a value a Bundle can carry.
package android.os;

public interface Parcelable {
}
