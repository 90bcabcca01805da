/*
 * Declares a callback signature whose event argument is an ExportRequest.
 */
namespace App
{
    internal delegate void ItemChangedEventHandler(object sender, ExportRequest e);
}
