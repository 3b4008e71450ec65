/*
 * Values start at 1, so a default 0 matches no operation.
 */
namespace Scraper_csharp.GUI.Operations
{
    public enum OperationType
    {
        ReplaceOperation = 1,
        GetBetweenOperation = 2,
        RegexOperation = 3
    }

}
