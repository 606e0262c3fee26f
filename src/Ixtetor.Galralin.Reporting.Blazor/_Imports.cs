/*
 * Declares an empty class whose Execute method does nothing.
 */
namespace Ixtetor.Galralin.Reporting.Blazor;

public class _Imports
{
    protected void Execute()
    {
    }
}
