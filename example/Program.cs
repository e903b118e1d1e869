// Does a COM caller's part: creates solteZa.COMBankDetails, calls the method named by the first
// argument with the other arguments in order, and prints each property of the result.
using System;
using System.Linq;

namespace solteZa.Example {
    public static class Program {
        public static void Main(string[] args) {
            COMBankDetails bank = new COMBankDetails();
            object result = typeof(COMBankDetails).GetMethod(args[0]).Invoke(bank, args.Skip(1).ToArray<object>());
            foreach (var property in result.GetType().GetProperties()) {
                Console.WriteLine(property.Name + "=" + property.GetValue(result));
            }
        }
    }
}
