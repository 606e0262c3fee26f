/*
 * Renders the page at /Reporting as a fixed heading, then a paragraph with the text the injected
 * localizer returns for the SamplePageMessage key.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Ixtetor.Galralin.Reporting.Localization;

namespace Ixtetor.Galralin.Reporting.Blazor.Pages.Reporting
{
    [Route("/Reporting")]
    public partial class Index : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The numbers are Blazor sequence numbers, which mark each frame's place when one
            // render is compared with the next.
            builder.AddMarkupContent(0, "<h1>Reporting</h1>\r\n");
            builder.OpenElement(1, "p");
            builder.AddContent(2, L["SamplePageMessage"]);
            builder.CloseElement();
        }

        /// <summary>
        /// default! only silences the nullable warning, because injection sets this before
        /// rendering.
        /// </summary>
        [Inject] private IStringLocalizer<GalralinReportingResource> L { get; set; } = default!;
    }
}
