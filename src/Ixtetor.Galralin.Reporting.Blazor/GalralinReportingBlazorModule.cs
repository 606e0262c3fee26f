/*
 * Wires the reporting UI into the host's module system. ConfigureServices sets up an object mapper
 * for this module, registers the reporting AutoMapper profile, adds the reporting menu contributor
 * to navigation, and adds this assembly to the router so the /Reporting page can be found.
 */
using Microsoft.Extensions.DependencyInjection;
using Ixtetor.Galralin.AspNetCore.Components.Web.Theming;
using Ixtetor.Galralin.AspNetCore.Components.Web.Theming.Routing;
using Ixtetor.Galralin.AutoMapper;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.Reporting.Blazor.Menus;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.Reporting.Blazor;

/// <summary>
/// The listed modules supply the contracts, theming and AutoMapper support that ConfigureServices
/// relies on.
/// </summary>
[DependsOn( 
    typeof(GalralinReportingApplicationContractsModule),
    typeof(GalralinAspNetCoreComponentsWebThemingModule),
    typeof(GalralinAutoMapperModule)
    )]
public class GalralinReportingBlazorModule : GalralinModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapperObjectMapper<GalralinReportingBlazorModule>();

        Configure<GalralinAutoMapperOptions>(options =>
        {
            options.AddProfile<GalralinReportingBlazorAutoMapperProfile>(validate: true);
        });

        Configure<GalralinNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new ReportingMenuContributor());
        });

        Configure<GalralinRouterOptions>(options =>
        {
            // Blazor's router only matches routes in the assemblies it is told about, so without
            // this line the Index page's /Reporting route would not match and the menu link would
            // lead nowhere.
            options.AdditionalAssemblies.Add(typeof(GalralinReportingBlazorModule).Assembly);
        });
    }
}
