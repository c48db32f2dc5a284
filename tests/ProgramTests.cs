/*
 * Tests that Program.Load gives each assembly version a proxy of its own, and that calls through
 * it return that version's answers.
 */
using System;
using System.Runtime.Remoting;
using BaseInterface;
using NUnit.Framework;

namespace Host.Tests
{
    [TestFixture]
    public class ProgramTests
    {
        [Test]
        public void EachVersionAnswersThroughItsOwnProxy()
        {
            IBaseInterface v1 = Program.Load("v1/MyAssembly.dll");
            IBaseInterface v2 = Program.Load("v2/MyAssembly.dll");
            // A transparent proxy shows the instance lives in the new domain rather than the
            // test's own domain.
            Assert.IsTrue(RemotingServices.IsTransparentProxy(v1));
            Assert.IsTrue(RemotingServices.IsTransparentProxy(v2));
            Assert.AreEqual("Base Value from Assembly Version 1.0", v1.ReturnBaseValue());
            Assert.AreEqual("Base Value from Assembly Version 2.0", v2.ReturnBaseValue());
        }

        [TestCase("v1/MyAssembly.dll")]
        [TestCase("v2/MyAssembly.dll")]
        public void ReverseValueThroughTheProxy(string path)
        {
            IBaseInterface instance = Program.Load(path);
            Assert.AreEqual("cba", instance.ReverseValue("abc"));
            Assert.AreEqual("", instance.ReverseValue(""));
            // The null case expects a NullReferenceException to come back to the caller through
            // the proxy.
            Assert.Throws<NullReferenceException>(() => instance.ReverseValue(null));
        }
    }
}
