using DevExpress.XtraBars.Ribbon;

namespace App
{
	internal sealed class RibbonHolder038
	{
		internal static DevExpress.XtraBars.Ribbon.RibbonControl Ribbon;
	}

	public
	delegate void NotificationHandler(object sender, 
	LoadFailedEventArgs e);
}
