/*
 * An NUnit fixture with no tests; it runs nothing.
 */
using Telerik.JustMock;
using NUnit.Framework;
using JustMockTrial;

namespace JustMockTrialTests
{
    [TestFixture]
    public class Tests2
    {
        
    }
}
