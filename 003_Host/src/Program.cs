using System;
using BaseInterface;

namespace Host
{
    /// <summary>
    /// Loads one version of MyAssembly into an application domain of its own and calls it through
    /// IBaseInterface.
    /// </summary>
    public class Program
    {
        public static IBaseInterface Load(string path)
        {
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain domain = AppDomain.CreateDomain(path, null, setup);
            return (IBaseInterface)domain.CreateInstanceFromAndUnwrap(path, "MyAssembly.ClassLibrary");
        }

        public static void Main(string[] args)
        {
            IBaseInterface instance = Load(args[0]);
            Console.WriteLine(instance.ReturnBaseValue());
            for (int i = 1; i < args.Length; i++)
                Console.WriteLine(instance.ReverseValue(args[i]));
        }
    }
}
