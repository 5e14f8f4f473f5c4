/*
 * An NUnit fixture built on the WebAii base test. Before each test, Initialize sends log lines to
 * the console, and CleanUp runs after each test. ShutDown runs once all tests finish. The single
 * test opens Internet Explorer, loads the page, prints its source and types into the field named
 * q.
 */
using System;
using ArtOfTest.WebAii.TestTemplates;
using NUnit.Framework;
using ArtOfTest.WebAii.Core;

namespace ClassLibrary1
{
	[TestFixture]
	public class SampleGoogleTest : BaseTest
	{
		[SetUp]
		public void MyTestInitialize()
		{
			Initialize(true, new TestContextWriteLine(Console.Out.WriteLine));
		}

		[TearDown]
		public void MyTestCleanUp()
		{
			CleanUp();
		}
			
		[TestFixtureTearDown]
		public void FixtureCleanup()
		{
			BaseTest.ShutDown();	
		}
		
			
		[Test]
		public void testGoogleSearch()
		{
			Manager.LaunchNewBrowser(BrowserType.InternetExplorer);
			ActiveBrowser.NavigateTo(@"http://www.google.com", true);
			Console.WriteLine(ActiveBrowser.ViewSourceString);
			// The helper is a separate BaseTest instance, and its lookups go through its own Find.
			TextBox textBox = new TextBox();
			textBox.type("name=q","Hello World");
			System.Threading.Thread.Sleep(3000);
			System.Threading.Thread.Sleep(3000);
		}
	}
}
