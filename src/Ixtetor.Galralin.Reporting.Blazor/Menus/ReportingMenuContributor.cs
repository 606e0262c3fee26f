/*
 * Adds one Reporting item, pointing to /Reporting, to the main menu when it is built.
 */
using System.Threading.Tasks;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.Reporting.Blazor.Menus;

public class ReportingMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Any other menu name falls through, so the method finishes without changing that menu.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context).ConfigureAwait(false);
        }
    }

    private Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        context.Menu.AddItem(
            new ApplicationMenuItem(
                GalralinReportingMenus.Prefix,
                displayName: "Reporting",
                url: "/Reporting",
                icon: "fa fa-globe"
            )
        );

        // The work is synchronous, so the method returns a completed task instead of being async.
        return Task.CompletedTask;
    }
}
