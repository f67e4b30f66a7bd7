/*
 * Turns one conversion result into a plain text report in a read-only box: a SUCCESS or FAIL line,
 * both file paths, then the counted errors and warnings, each count followed by its messages, and
 * a section for each coding listing its replacements.
 */
using GarraZo.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Shows one conversion's result: success, both files, errors, warnings and codings.
    /// </summary>
    public partial class ResultForm : Form
    {
        public ResultForm(VitekFileConvertResultResource result)
        {
            InitializeComponent();

            var lines = new System.Collections.Generic.List<string>
            {
                result.IsSuccess ? "SUCCESS" : "FAIL",
                "Original file: " + result.OriginalFile,
                "Converted file: " + result.ConverterFile,
                "",
                $"Errors: {result.Errors.Count}"
            };
            lines.AddRange(result.Errors);
            lines.Add("");
            lines.Add($"Warnings: {result.Warnings.Count}");
            lines.AddRange(result.Warnings);
            foreach (var coding in result.Codings)
            {
                lines.Add("");
                lines.Add($"Coding: {coding.FieldName}");
                // Each replacement reads as key, arrow, value, so a column rename shows as AM-MIC
                // -> Ampicillin_mic.
                lines.AddRange(coding.Replacements.Select(o => $"{o.Key} -> {o.Value}"));
            }

            txtResult.Text = string.Join(Environment.NewLine, lines);
        }
    }
}
