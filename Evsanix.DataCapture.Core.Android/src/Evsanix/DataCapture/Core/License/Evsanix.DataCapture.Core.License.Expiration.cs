using Android.Runtime;

namespace Evsanix.DataCapture.Core.License {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/enum[@name='Expiration']"
	public enum Expiration : ulong {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/enum[@name='Expiration']/field[@name='AVAILABLE']"
		Available = 0,
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/enum[@name='Expiration']/field[@name='PERPETUAL']"
		Perpetual = 1,
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/enum[@name='Expiration']/field[@name='NOT_AVAILABLE']"
		NotAvailable = 2,
	}
}
