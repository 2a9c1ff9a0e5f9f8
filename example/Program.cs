using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using Senhas___S.Properties;

namespace Senhas___S.Example {
    
    // Prints each image of Resources with its size; a culture name as the argument sets Resources.Culture first.
    internal static class Program {
        
        private static void Main(string[] args) {
            if (args.Length > 0) {
                Resources.Culture = new CultureInfo(args[0]);
            }
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
                if (property.PropertyType == typeof(Bitmap)) {
                    Bitmap image = (Bitmap)property.GetValue(null, null);
                    Console.WriteLine("{0}: {1}x{2}", property.Name, image.Width, image.Height);
                }
            }
        }
    }
}
