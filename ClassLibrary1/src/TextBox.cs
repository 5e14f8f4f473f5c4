/*
 * Finds an HTML text input from a locator string of the form kind=value, then sets or reads its
 * text. GetTextBox picks the search from the part before the first '=', stores the match in the
 * shared field and returns it to type or getValue.
 */
using System;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.TestTemplates;



namespace ClassLibrary1
{
	class TextBox : BaseTest
	{
		private HtmlInputText searchTextBox = null;
		
		private HtmlInputText GetTextBox(string objectLocator)
		{
			// The locator is split at its first '=' only, so "name=q" gives ["name", "q"] and "a=b=c"
			// gives ["a", "b=c"].
			string[] parts = objectLocator.Split(new char[]{'='}, 2);
			string value = parts.Length > 1 ? parts[1] : parts[0];
			System.Console.WriteLine(parts[0]);
			switch(parts[0])
			{
				case "id": searchTextBox = this.Find.ById<HtmlInputText>(value);
				break;
				case "name": searchTextBox = this.Find.ByName<HtmlInputText>(value);
				break;
				// Locators of the tagindex kind are searched as XPath, the same as xpath ones.
				case "tagindex": searchTextBox = this.Find.ByXPath<HtmlInputText>(value);
				break;
				case "xpath": searchTextBox = this.Find.ByXPath<HtmlInputText>(value);
				break;
				// An unknown kind is searched as a name using the part before '=', so "foo=bar"
				// looks for name foo.
				default: searchTextBox = this.Find.ByName<HtmlInputText>(parts[0]);
				break;
			}
			return searchTextBox;
		}
		
		public void type(string ObjectLocator,string input)
		{
			GetTextBox(ObjectLocator).Text = input;
		}

		public string getValue(string ObjectLocator, string input)
		{
			return GetTextBox(ObjectLocator).Text;
		}
	}
}
