// Stand-in for the PlayerPrefsElite plugin: values are stored through PlayerPrefs (which the
// scripts read back with PlayerPrefs.GetInt/GetFloat), each with a check value beside it, so
// that VerifyInt can tell whether a stored int was changed outside the game.
using UnityEngine;

public static class PlayerPrefsElite
{
    const string CheckSuffix = "_check";

    // The level that some callers pass is taken and not used.
    public static void SetInt(string key, int value, int level = 0)
    {
        PlayerPrefs.SetInt(key, value);
        PlayerPrefs.SetInt(key + CheckSuffix, Check(key, value));
    }

    public static void SetFloat(string key, float value, int level = 0)
    {
        PlayerPrefs.SetFloat(key, value);
        PlayerPrefs.SetInt(key + CheckSuffix, Check(key, System.BitConverter.SingleToInt32Bits(value)));
    }

    public static bool VerifyInt(string key) => PlayerPrefs.GetInt(key + CheckSuffix) == Check(key, PlayerPrefs.GetInt(key));

    static int Check(string key, int value)
    {
        int hash = 17;
        foreach (char c in key) hash = hash * 31 + c;
        return hash ^ (value * 7919 + 104729);
    }
}
