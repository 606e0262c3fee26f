/*
 * Declares an empty class with no members in the Reporting localization namespace.
 */
namespace Ixtetor.Galralin.Reporting.Localization;

public class GalralinReportingResource;
