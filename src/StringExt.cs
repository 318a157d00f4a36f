/// <summary>
/// Derives an integer seed from a string's hash code, flipping the sign of negative hashes.
/// </summary>
public static class StringExt {

    public static int ToSeed(this string str) {
        var n = str.GetHashCode();
        if (n < 0)
            n *= -1;
        return n;
    }

}
