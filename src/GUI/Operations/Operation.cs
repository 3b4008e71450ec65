namespace Scraper_csharp.GUI.Operations
{
    /// <summary>
    /// The base of every operation a column can run with execute_operations. It is not abstract,
    /// so JSON without type names (Load Raw) can still read a script's operations.
    /// </summary>
    public class Operation
    {
        public OperationType operationType;
    }
}
