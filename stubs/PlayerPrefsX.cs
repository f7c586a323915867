// Replacement for PlayerPrefsX: bools kept as name=1 / name=0 lines in PlayerPrefs.txt.
using System.IO;
using System.Linq;

public static class PlayerPrefsX
{
    const string file = "PlayerPrefs.txt";

    static string[] Lines() => File.Exists(file) ? File.ReadAllLines(file) : [];

    public static bool GetBool(string name) => Lines().Contains(name + "=1");

    public static void SetBool(string name, bool value) =>
        File.WriteAllLines(file, Lines().Where(l => !l.StartsWith(name + "=")).Append(name + (value ? "=1" : "=0")));
}
