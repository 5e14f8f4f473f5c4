using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.TestTemplates;
using NUnit.Framework;

namespace ClassLibrary1
{
	[TestFixture]
	public class TextBoxTest : BaseTest
	{
		[Test]
		public void testTypeAndGetValue()
		{
			Initialize(false, null);
			Manager.LaunchNewBrowser(BrowserType.InternetExplorer);
			ActiveBrowser.NavigateTo(@"http://www.google.com", true);
			foreach (string locator in new[] { "id=query", "name=q", "tagindex=//form/input[1]", "xpath=//input[@name='q']", "q" })
			{
				// A new TextBox each time, so a lookup that finds nothing can't reuse the field found before.
				TextBox textBox = new TextBox();
				textBox.type(locator, locator);
				Assert.AreEqual(locator, textBox.getValue(locator, null), locator);
			}
			CleanUp();
		}
	}
}
