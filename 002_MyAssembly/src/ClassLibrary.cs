/*
 * Implements the shared interface with a fixed string and a reversal that walks the input
 * backwards.
 */
using System;
using System.Text;
using BaseInterface;
namespace MyAssembly
{
	[Serializable()]
	public class ClassLibrary : MarshalByRefObject, IBaseInterface
	{
		public string ReturnBaseValue()
		{
			
			return "Base Value from Assembly Version 2.0";
		}
		
		public string ReverseValue(string Value)
		{
			
			return ReverseString(Value);
		}
		
		
		
		private string ReverseString(string Value)
		{
			
			StringBuilder build = new StringBuilder();
			// Walks from the last character down to index zero, so "abc" gives "cba"; empty input
			// returns an empty string.
			for(int i=Value.Length-1;i >=0;i--)
			{
				build.Append(Value.Substring(i,1));
			}
			return build.ToString();
			
			
		}
	}
}
