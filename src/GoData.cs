/*
 * Stores string pairs in one flat array, each key at an even index with its value after it, so Add
 * and Get scan keys in steps of two.
 */
using UnityEngine;

public class GoData : MonoBehaviour {
    public string[] data;

    public void Add(string k, string v) {
        if (data == null) data = new string[] { };
        var l = data.Length;
        if (l > 0) {
            for (int i = 0; i < l; i += 2) {
                if (data[i] == k) {
                    if (i + 1 < l) {
                        data[i + 1] = v;
                        return;
                    }
                }
            }
        }
        // With no matching key, the array grows by two: for example, length 2 becomes 4, with the
        // key at index 2 and the value at index 3.
        System.Array.Resize(ref data, data.Length + 2);
        data[l] = k;
        data[l + 1] = v;
    }

    public string Get(string k) {
        var l = data.Length;
        for (int i = 0; i < l; i += 2) {
            if (data[i] == k) if (i + 1 < l) return data[i + 1];
        }
        return null;
    }
    public string[] GetData() => data;
}
