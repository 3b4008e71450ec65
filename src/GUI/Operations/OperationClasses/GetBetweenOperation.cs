/*
 * Stores the settings of a get-between operation: two boundary strings, an extraction mode with
 * its separator and index range, and a separate output selection mode with its own range. The
 * constructor stamps the type tag; setOperation and setOutputRange each fill their own group of
 * fields.
 */
namespace Scraper_csharp.GUI.Operations.OperationClasses
{
    public class GetBetweenOperation : Operation
    {
        public string firstWord;
        public string secondWord;

        public extractionType extractionType;
        public outputSelectionType outputSelectionType;
        public string separationText;
        public int outputRangeStart;
        public int outputRangeEnd;
        public int rangeStart;
        public int rangeEnd;

        public GetBetweenOperation()
        {
            // Sets the inherited tag so every instance carries GetBetweenOperation (value 2).
            this.operationType = Operations.OperationType.GetBetweenOperation;
        }

        public void setOperation(string firstWord, string secondWord, extractionType extractionType, string separationText, int rangeStart, int rangeEnd)
        {
            this.firstWord = firstWord;
            this.secondWord = secondWord;
            this.extractionType = extractionType;
            this.separationText = separationText;
            this.rangeEnd = rangeEnd;
            this.rangeStart = rangeStart;
        }

        /// <summary>
        /// Until this is called, outputSelectionType stays ALL (value 0) and both output bounds
        /// stay 0.
        /// </summary>
        public void setOutputRange(outputSelectionType outputSelectionType, int start, int end)
        {
            this.outputSelectionType = outputSelectionType;
            this.outputRangeStart = start;
            this.outputRangeEnd = end;
        }
    }

    public enum extractionType
    {
        ALL,
        FIRST,
        LAST,
        RANGE
    }

    /// <summary>
    /// Same member names as extractionType, but a distinct type, so values need a cast between
    /// them.
    /// </summary>
    public enum outputSelectionType
    {
        ALL,
        FIRST,
        LAST,
        RANGE
    }


}
