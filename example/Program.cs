/*
 * Prints the title, then the resource text named by each argument, optionally under a chosen
 * culture.
 */
using System;
using System.Globalization;
using The_Long_Dark_Save_Editor_2.Properties;

int first = 0;
if (args.Length >= 2 && args[0] == "--culture") {
    Resources.Culture = new CultureInfo(args[1]);
    first = 2;
}
Console.WriteLine(Resources.Title);
for (int i = first; i < args.Length; i++) {
    string text = Resources.ResourceManager.GetString(args[i], Resources.Culture);
    // Unknown names return null, which is shown as a notice.
    Console.WriteLine(args[i] + ": " + (text ?? "no such resource"));
}
