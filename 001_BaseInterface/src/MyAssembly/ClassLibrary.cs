/*
 * Implements the interface with a fixed text and a reversal; as a MarshalByRefObject it can be
 * used by reference across application domains.
 */
using System;
using System.Text;
using BaseInterface;

namespace MyAssembly
{
    [Serializable]
    public class ClassLibrary : MarshalByRefObject, IBaseInterface
    {
        public string ReturnBaseValue()
        {
            return "Base Value from Assembly Version 1.0";
        }

        public string ReverseValue(string Value)
        {
            return ReverseString(Value);
        }
        
        private string ReverseString(string Value)
        {
            StringBuilder sbReverse = new StringBuilder();
            // Walks indexes from last to zero, so "abc" gives "cba"; empty input gives empty, and
            // a null Value throws.
            for (int i = Value.Length - 1; i >= 0; i--)
                sbReverse.Append(Value.Substring(i, 1));
            return sbReverse.ToString();
        }
    }
}
