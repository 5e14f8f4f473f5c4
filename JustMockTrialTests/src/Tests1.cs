/*
 * Checks that SampleClass.GetCurrentMonth, with no arrangement set, returns the same month as the
 * system clock.
 */
using Telerik.JustMock;
using NUnit.Framework;
using JustMockTrial;
using System;

namespace JustMockTrialTests
{
    [TestFixture]
    public class Tests1
    {
        [TestFixtureSetUp]
        public void TestInitialize()
        {
            // Runs once per fixture, before any test.
            Mock.Initialize<SampleClass>();
        }

        [Test]
        public void SampleClass_GetCurrentMonth_Original_Test()
        {
            Assert.AreEqual(DateTime.Now.Month, SampleClass.GetCurrentMonth());
        }
    }
}
