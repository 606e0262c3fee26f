/*
 * Holds the prefix used as the name of the reporting menu item.
 */
namespace Ixtetor.Galralin.Reporting.Blazor.Menus;

public class GalralinReportingMenus
{
    public const string Prefix = "GalralinReporting";
}
