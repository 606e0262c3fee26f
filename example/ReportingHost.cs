// Example host: loads the Reporting module, prints the items of a menu and renders its pages.
#:project ../src/Ixtetor.Galralin.Reporting.Blazor
#:property PublishAot=false
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Ixtetor.Galralin.AspNetCore.Components.Web.Theming.Routing;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.Reporting.Blazor;
using Ixtetor.Galralin.UI.Navigation;

// Builds a service collection with logging and localization, lets the Reporting Blazor module add
// its services and options, then builds the provider and reads those options back. The navigation
// options supply the menu contributors that fill the menu, and the router options supply the
// assemblies whose routable components are rendered to HTML on the console.
var services = new ServiceCollection().AddLogging().AddLocalization();
var context = new ServiceConfigurationContext(services);
new GalralinReportingBlazorModule { ServiceConfigurationContext = context }.ConfigureServices(context);
await using var provider = services.BuildServiceProvider();

// The menu name is the first command-line argument, or Main when none is given.
var menu = new ApplicationMenu(args.FirstOrDefault(StandardMenus.Main));
foreach (var contributor in provider.GetRequiredService<IOptions<GalralinNavigationOptions>>().Value.MenuContributors)
{
    // Contributors run in list order, and each finishes before the next starts.
    await contributor.ConfigureMenuAsync(new MenuConfigurationContext(menu)).ConfigureAwait(false);
}
menu.Items.ForEach(Console.WriteLine);

await using var renderer = new HtmlRenderer(provider, provider.GetRequiredService<ILoggerFactory>());
// Only types that carry RouteAttribute directly count, because inherited attributes are not
// searched.
foreach (var page in provider.GetRequiredService<IOptions<GalralinRouterOptions>>().Value.AdditionalAssemblies
    .SelectMany(assembly => assembly.GetTypes()).Where(type => type.IsDefined(typeof(RouteAttribute), false)))
{
    // HtmlRenderer requires rendering and reading the output to run on its Dispatcher, so both
    // calls go through InvokeAsync.
    var root = await renderer.Dispatcher.InvokeAsync(() => renderer.RenderComponentAsync(page)).ConfigureAwait(false);
    Console.WriteLine(await renderer.Dispatcher.InvokeAsync(root.ToHtmlString).ConfigureAwait(false));
}
