// Stand-in for the Galralin framework that hosts the module: only the members the module calls.
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Ixtetor.Galralin.Modularity
{
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
    {
        public Type[] DependedTypes => dependedTypes;
    }

    public record ServiceConfigurationContext(IServiceCollection Services);

    public abstract class GalralinModule
    {
        public ServiceConfigurationContext ServiceConfigurationContext { get; set; } = null!;

        public virtual void ConfigureServices(ServiceConfigurationContext context) { }

        protected void Configure<TOptions>(Action<TOptions> configure) where TOptions : class => ServiceConfigurationContext.Services.Configure(configure);
    }
}

namespace Ixtetor.Galralin.AutoMapper
{
    public class GalralinAutoMapperModule : Modularity.GalralinModule;

    public class GalralinAutoMapperOptions
    {
        public List<Profile> Profiles { get; } = [];

        /// <summary>
        /// This stub ignores validate and never checks the profile; the framework's version
        /// registers it for configuration validation.
        /// </summary>
        public void AddProfile<TProfile>(bool validate = false) where TProfile : Profile, new() => Profiles.Add(new TProfile());
    }

    public static class GalralinAutoMapperServiceCollectionExtensions
    {
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) => services.AddSingleton(provider =>
            new MapperConfiguration(c => c.AddProfiles(provider.GetRequiredService<IOptions<GalralinAutoMapperOptions>>().Value.Profiles)).CreateMapper());
    }
}

namespace Ixtetor.Galralin.AspNetCore.Components.Web.Theming
{
    public class GalralinAspNetCoreComponentsWebThemingModule : Modularity.GalralinModule;
}

namespace Ixtetor.Galralin.AspNetCore.Components.Web.Theming.Routing
{
    public class GalralinRouterOptions
    {
        public List<Assembly> AdditionalAssemblies { get; } = [];
    }
}

namespace Ixtetor.Galralin.UI.Navigation
{
    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }

    public record MenuConfigurationContext(ApplicationMenu Menu);

    public record ApplicationMenu(string Name)
    {
        public List<ApplicationMenuItem> Items { get; } = [];

        public void AddItem(ApplicationMenuItem item) => Items.Add(item);
    }

    public class ApplicationMenuItem(string name, string displayName, string url, string icon)
    {
        public override string ToString() => $"{name}, {displayName}, {url}, {icon}";
    }

    public static class StandardMenus
    {
        public const string Main = "Main";
    }

    public class GalralinNavigationOptions
    {
        public List<IMenuContributor> MenuContributors { get; } = [];
    }
}
