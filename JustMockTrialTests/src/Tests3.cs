/*
 * Checks that an instance of SampleClass, with no arrangement set, reports the system clock's
 * current month from FindCurrentMonth.
 */
using Telerik.JustMock;
using NUnit.Framework;
using JustMockTrial;
using System;

namespace JustMockTrialTests
{
    [TestFixture]
    public class Tests3
    {
        [TestFixtureSetUp]
        public void TestInitialize()
        {
            // Runs once, before any test in this fixture.
            Mock.Initialize<SampleClass>();
        }

        [Test]
        public void SampleClass_FindCurrentMonth_Original_Test()
        {
            var s = new SampleClass();
            Assert.AreEqual(DateTime.Now.Month, s.FindCurrentMonth());
        }
    }
}
