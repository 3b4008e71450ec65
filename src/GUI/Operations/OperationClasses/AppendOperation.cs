/*
 * Declares an Operation subclass that adds no fields or methods.
 */
using System.Net.Http;

namespace Scraper_csharp.GUI.Operations.OperationClasses
{
    internal class AppendOperation : Operation
    {

    }
}
