using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL;
using SpreadsheetGear;

namespace GaltaRio.Lib.DI_LibBAL.Controls.DXCrossTabMappingBAL
{
    /// <summary>
    /// A cross-tab input file (an Excel workbook): each sheet that holds cells is one table. The
    /// mappings of its tables can be written to an XML file and read back into a table.
    /// </summary>
    public class CrossTabInputFileInfo
    {
        /// <summary>Reads the tables of the workbook.</summary>
        public CrossTabInputFileInfo(string fileNameWPath)
        {
            this.FileNameWPath = fileNameWPath;
            IWorkbook Workbook = Factory.GetWorkbook(fileNameWPath);
            try
            {
                for (int SheetIndex = 0; SheetIndex < Workbook.Worksheets.Count; SheetIndex++)
                {
                    IRange Used = Workbook.Worksheets[SheetIndex].UsedRange;
                    List<string[]> Cells = new List<string[]>();
                    for (int Row = 0; Row < Used.RowCount; Row++)
                    {
                        string[] Texts = new string[Used.ColumnCount];
                        for (int Col = 0; Col < Used.ColumnCount; Col++)
                        {
                            Texts[Col] = Convert.ToString(Used[Row, Col].Value, CultureInfo.InvariantCulture).Trim();
                        }
                        Cells.Add(Texts);
                    }
                    if (Cells.Count > 1 || Cells[0][0].Length > 0)
                    {
                        this.Tables.Add(new CrossTabTableInfo(Cells));
                    }
                }
            }
            finally
            {
                Workbook.Close();
            }
        }

        /// <summary>The input file with its path.</summary>
        public string FileNameWPath { get; private set; }

        /// <summary>The input file's name with its extension.</summary>
        public string FileNameWExtension
        {
            get { return Path.GetFileName(this.FileNameWPath); }
        }

        /// <summary>The name (without extension) of the file the input was made from, if it was converted; else empty.</summary>
        public string ActucalFileNameWithoutExtension { get; set; } = string.Empty;

        public List<CrossTabTableInfo> Tables { get; private set; } = new List<CrossTabTableInfo>();

        /// <summary>Writes the mappings of every table (defaults, rows, columns, denominators) to an XML file.</summary>
        public void ExportMappingValues(string fileName)
        {
            List<CrossTabMappingValues> Values = new List<CrossTabMappingValues>();
            foreach (CrossTabTableInfo Table in this.Tables)
            {
                CrossTabMappingValues Value = new CrossTabMappingValues();
                Value.DefaultMapping = Table.DefaultMapping;
                Table.RowsMapping.ForEach(m => Value.RowsMapping.Add(m.Mappings.CellMap));
                Table.ColumnsMapping.ForEach(m => Value.ColumnsMapping.Add(m.Mappings.CellMap));
                foreach (System.Data.DataRow Row in Table.DenominatorTable.Rows)
                {
                    Value.DenominatorCols.Add(Convert.ToInt32(Row["DenominatorCol"]));
                    Value.AppliedCols.Add(Convert.ToInt32(Row["AppliedCol"]));
                }
                Values.Add(Value);
            }
            using (StreamWriter Writer = new StreamWriter(fileName))
            {
                Serializer().Serialize(Writer, Values);
            }
        }

        /// <summary>
        /// Reads a file that ExportMappingValues wrote into a table: the default values, the rows'
        /// mappings and the columns' mappings (with the denominators) as asked. The file's table of
        /// the same index is taken, or its first when it has fewer; rows and columns beyond the
        /// table's are left out.
        /// </summary>
        public void ImportFrmFile(string fileName, bool importDefaultValues, bool importRowsMapping, bool importColsMapping, int tableIndex)
        {
            List<CrossTabMappingValues> Values;
            using (StreamReader Reader = new StreamReader(fileName))
            {
                Values = (List<CrossTabMappingValues>)Serializer().Deserialize(Reader);
            }
            if (Values.Count == 0 || tableIndex < 0 || tableIndex >= this.Tables.Count)
            {
                return;
            }
            CrossTabMappingValues Value = Values[tableIndex < Values.Count ? tableIndex : 0];
            CrossTabTableInfo Table = this.Tables[tableIndex];
            if (importDefaultValues)
            {
                Table.DefaultMapping = Value.DefaultMapping;
            }
            if (importRowsMapping)
            {
                for (int Index = 0; Index < Math.Min(Value.RowsMapping.Count, Table.RowsMapping.Count); Index++)
                {
                    Table.RowsMapping[Index].Mappings.CellMap = Value.RowsMapping[Index];
                    Table.BlankRowsHeaderTable.Rows[Index][0] = Table.RowsMapping[Index].MappedValues;
                }
            }
            if (importColsMapping)
            {
                for (int Index = 0; Index < Math.Min(Value.ColumnsMapping.Count, Table.ColumnsMapping.Count); Index++)
                {
                    Table.ColumnsMapping[Index].Mappings.CellMap = Value.ColumnsMapping[Index];
                    Table.BlankColumnsHeaderTable.Rows[0][Index] = Table.ColumnsMapping[Index].MappedValues;
                }
                Table.DenominatorTable.Clear();
                for (int Index = 0; Index < Value.DenominatorCols.Count; Index++)
                {
                    if (Value.DenominatorCols[Index] < Table.ColumnsMapping.Count && Value.AppliedCols[Index] < Table.ColumnsMapping.Count)
                        Table.DenominatorTable.Rows.Add(Value.DenominatorCols[Index], Value.AppliedCols[Index]);
                }
            }
        }

        /// <summary>The subgroups of a subgroup value are not written: they come from the database by its GID.</summary>
        private static XmlSerializer Serializer()
        {
            XmlAttributeOverrides Overrides = new XmlAttributeOverrides();
            Overrides.Add(typeof(Mapping), "Subgroups", new XmlAttributes { XmlIgnore = true });
            return new XmlSerializer(typeof(List<CrossTabMappingValues>), Overrides, null, new XmlRootAttribute("CrossTabMapping"), null);
        }
    }

    /// <summary>The mappings of one table as ExportMappingValues writes them.</summary>
    public class CrossTabMappingValues
    {
        public Mapping DefaultMapping { get; set; } = new Mapping();
        public List<Mapping> RowsMapping { get; set; } = new List<Mapping>();
        public List<Mapping> ColumnsMapping { get; set; } = new List<Mapping>();
        public List<int> DenominatorCols { get; set; } = new List<int>();
        public List<int> AppliedCols { get; set; } = new List<int>();
    }
}
