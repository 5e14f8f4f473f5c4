/*
 * Declares an empty public class in ClassLibrary1 whose only member is a parameterless constructor
 * that does nothing.
 */
using NUnit.Framework;
using ArtOfTest.WebAii;
using ArtOfTest.Common;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.ObjectModel;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;
using ArtOfTest.WebAii.TestTemplates;

namespace ClassLibrary1
{
	public class Class1
	{
		public Class1()
		{
		}
	}
}
