/*
 * Two work-division modes; an unassigned field defaults to divideByN (0).
 */
namespace Scraper_csharp.Scraper
{
    public enum WorkDividerType
    {
        divideByN,
        divideByNMinus1
    }
}
