// Example: how a program uses AllLanguages.
// Usage: dotnet run --project example -- [culture] [key ...]
using System;
using System.Globalization;
using AllLanguages.Languages;

namespace AllLanguages.Example {
    public static class Program {
        public static void Main(string[] args) {
            // These reads run before any argument is handled, so they use whatever culture
            // myResGUI starts with.
            Console.WriteLine("_file:    " + myResGUI._file);
            Console.WriteLine("_save_as: " + myResGUI._save_as);
            Console.WriteLine("_kW:      " + myResGUI._kW);
            Console.WriteLine("_1:       " + myResGUI._1);

            // The first argument sets the static culture, which every later read uses.
            if (args.Length > 0) {
                myResGUI.Culture = new CultureInfo(args[0]);
                Console.WriteLine("Culture:  " + myResGUI.Culture.Name);
            }
            // The loop starts at 1 because args[0] is the culture name.
            for (int i = 1; i < args.Length; i++) {
                string text = myResGUI.ResourceManager.GetString(args[i], myResGUI.Culture);
                // GetString returns null for an unknown key, which is printed as "(not found)".
                Console.WriteLine(args[i] + " = " + (text ?? "(not found)"));
            }
        }
    }
}
