/*
 * Builds a plain-text table of every assembly resolution known to the Default context's resolver,
 * for diagnostics. Each resolution becomes a row of name, target context, initial-load flag and
 * source. The rows are sorted, the first three columns are padded to their widest value, and a
 * count line, header and dash separator are written before the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader
{
    static class AssemblyResolutionsDump
    {
        private const string k_NameHeader = "Assembly Name";
        private const string k_TargetAlcHeader = "Target ALC";
        private const string k_IsInitialLoadedHeader = "Is Initial Loaded";
        private const string k_SourceHeader = "Assembly Bundle";

        internal static string Create()
        {
            var dumpRows = new List<Row>();
            // Reads the resolver that LoadInitialAssemblies assigned to the Default context, so
            // the table is empty before any resolver is set.
            foreach (var resolution in UnityAssemblyLoadContextWrapper.Default.AssemblyResolver.GetAllResolutions())
            {
                // A null assembly name is shown as "<unnamed>", and the flag is rendered as "yes"
                // or "no".
                dumpRows.Add(new Row(resolution.Name.Name ?? "<unnamed>", resolution.TargetAlc.ToString(), resolution.IsInitialLoaded ? "yes" : "no", resolution.Source));
            }

            if (dumpRows.Count == 0)
            {
                return "The assembly resolver has no resolutions.";
            }

            // Sort by ALC first, then by assembly name
            // This way the bootstrap assemblies appear first, because "Default" ALC < "OwningAlc" ALC < "Unity" ALC < "User" ALC.
            dumpRows.Sort((x, y) =>
            {
                // The target is compared as its enum name string with ordinal comparison, so the
                // order follows the names' spelling rather than the enum values.
                var compareAlc = string.Compare(x.TargetAlc, y.TargetAlc, StringComparison.Ordinal);
                return compareAlc != 0
                    ? compareAlc
                    : string.Compare(x.Name, y.Name, StringComparison.Ordinal);
            });

            // Find column widths
            int nameWidth = k_NameHeader.Length;
            int targetAlcWidth = k_TargetAlcHeader.Length;
            int isInitialLoadedWidth = k_IsInitialLoadedHeader.Length;
            foreach (var row in dumpRows)
            {
                nameWidth = Math.Max(nameWidth, row.Name.Length);
                targetAlcWidth = Math.Max(targetAlcWidth, row.TargetAlc.Length);
                isInitialLoadedWidth = Math.Max(isInitialLoadedWidth, row.IsInitialLoaded.Length);
            }

            // Prepare header rows
            var nameHeaderRow = new Row(
                k_NameHeader,
                k_TargetAlcHeader,
                k_IsInitialLoadedHeader,
                k_SourceHeader);
            // The source column is last and never padded, so its dashes only match the header's
            // length.
            var lineSeparatorRow = new Row(
                new string('-', nameWidth),
                new string('-', targetAlcWidth),
                new string('-', isInitialLoadedWidth),
                new string('-', k_SourceHeader.Length));

            // Output formatted table
            var output = new System.Text.StringBuilder();
            output.AppendLine($"Assembly resolutions ({dumpRows.Count}):");
            AppendRow(output, nameHeaderRow, nameWidth, targetAlcWidth, isInitialLoadedWidth);
            AppendRow(output, lineSeparatorRow, nameWidth, targetAlcWidth, isInitialLoadedWidth);
            foreach (var row in dumpRows)
            {
                AppendRow(output, row, nameWidth, targetAlcWidth, isInitialLoadedWidth);
            }

            return output.ToString();
        }

        static void AppendRow(System.Text.StringBuilder output, Row row, int nameWidth, int targetAlcWidth, int isInitialLoadedWidth)
        {
            // Every row, headers included, is tab-indented, and columns are joined with " | ".
            output.Append('\t');
            output.Append(row.Name.PadRight(nameWidth));
            output.Append(" | ");
            output.Append(row.TargetAlc.PadRight(targetAlcWidth));
            output.Append(" | ");
            output.Append(row.IsInitialLoaded.PadRight(isInitialLoadedWidth));
            output.Append(" | ");
            output.AppendLine(row.Source);
        }

        // the `record` syntax makes the compiler emit an `Equals(Row other)` override for us
        private record Row(string Name, string TargetAlc, string IsInitialLoaded, string Source);
    }
}
