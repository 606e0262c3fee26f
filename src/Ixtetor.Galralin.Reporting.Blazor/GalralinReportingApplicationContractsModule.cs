/*
 * Declares an empty module class that adds no services or configuration.
 */
using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.Reporting;

public class GalralinReportingApplicationContractsModule : GalralinModule;
