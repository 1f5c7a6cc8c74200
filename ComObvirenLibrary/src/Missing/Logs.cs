using System;
using Android.Runtime;
using Java.Interop;

// The Obviren SDK's log filter, named by Obviren.SetLogFilter.
namespace Com.Obviren.Library.Logs {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obviren.library.logs']/interface[@name='LogFilter']"
	[Register ("com/obviren/library/logs/LogFilter", "", "")]
	public partial interface ILogFilter : IJavaObject, IJavaPeerable {
	}
}
