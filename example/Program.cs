/*
 * Prints one image's size and the byte lengths of two sound streams from the resources, optionally
 * switching the resource culture first.
 */
using System;
using System.Globalization;
using GearGenerator.Properties;

namespace Example {
    internal static class Program {
        private static void Main(string[] args) {
            if (args.Length > 0) {
                // An unknown culture name makes this constructor throw.
                Resources.Culture = new CultureInfo(args[0]);
            }
            Console.WriteLine("Amulet1: {0}x{1}", Resources.Amulet1.Width, Resources.Amulet1.Height);
            Console.WriteLine("Ach: {0} bytes", Resources.Ach.Length);
            Console.WriteLine("Legend: {0} bytes", Resources.Legend.Length);
        }
    }
}
