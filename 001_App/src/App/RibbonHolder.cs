/*
 * Shares one static ribbon control reference and declares a load-failure notification delegate.
 */
using DevExpress.XtraBars.Ribbon;

namespace App
{
	internal sealed class RibbonHolder
	{
		internal static DevExpress.XtraBars.Ribbon.RibbonControl Ribbon;
	}

	public
	delegate void NotificationHandler(object sender, 
	LoadFailedEventArgs e);
}
