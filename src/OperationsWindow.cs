/*
 * Shows a script's operations as one text line each, and lets the user append a between-words
 * operation built from the form's fields or remove the selected one. Each change goes to
 * script.operations first, then showOperations rebuilds the whole list from it, so list item i
 * always stands for operation i.
 */
using Scraper_csharp.GUI.Operations.OperationClasses;
using System;
using System.Windows.Forms;

namespace Scraper_csharp
{
    /// <summary>
    /// Edits the operations of one column. They live in script.operations, so Run and Save see
    /// every change at once.
    /// </summary>
    public partial class OperationsWindow : Form
    {
        private Script script;

        public OperationsWindow(Script script)
        {
            InitializeComponent();
            this.script = script;
            // The combos hold enum values, so AddBtn_Click can cast SelectedItem straight back to
            // extractionType and outputSelectionType.
            extractionCombo.DataSource = Enum.GetValues(typeof(extractionType));
            outputSelectionCombo.DataSource = Enum.GetValues(typeof(outputSelectionType));
            showOperations();
        }

        private void showOperations()
        {
            operationsList.Items.Clear();
            foreach (var operation in script.operations)
            {
                GetBetweenOperation g = operation as GetBetweenOperation;
                // Only a GetBetweenOperation shows its words and settings; any other operation
                // shows just its operationType.
                operationsList.Items.Add(g == null ? operation.operationType.ToString()
                    : "Between [" + g.firstWord + "] and [" + g.secondWord + "] " + g.extractionType + " -> " + g.outputSelectionType);
            }
        }

        private void AddBtn_Click(object sender, EventArgs e)
        {
            GetBetweenOperation operation = new GetBetweenOperation();
            operation.setOperation(firstWordText.Text, secondWordText.Text, (extractionType)extractionCombo.SelectedItem, separationText.Text,
                (int)rangeStartNumeric.Value, (int)rangeEndNumeric.Value);
            operation.setOutputRange((outputSelectionType)outputSelectionCombo.SelectedItem, (int)outputStartNumeric.Value, (int)outputEndNumeric.Value);
            script.operations.Add(operation);
            showOperations();
        }

        private void RemoveBtn_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and then the click does nothing.
            if (operationsList.SelectedIndex >= 0)
            {
                // The list index matches the operations index only because showOperations rebuilds
                // the list in the same order after every change.
                script.operations.RemoveAt(operationsList.SelectedIndex);
                showOperations();
            }
        }
    }
}
