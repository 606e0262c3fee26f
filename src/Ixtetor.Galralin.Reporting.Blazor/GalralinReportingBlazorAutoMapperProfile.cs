/*
 * An AutoMapper profile with an empty constructor, so it adds no type mappings.
 */
using AutoMapper;

namespace Ixtetor.Galralin.Reporting.Blazor;

public class GalralinReportingBlazorAutoMapperProfile : Profile
{
    public GalralinReportingBlazorAutoMapperProfile()
    {
    }
}
