/*
 * Turns DataTables into SDMX structure and data messages, and reads such files back into DataSets.
 * The code list methods pick a builder on the shared CodeList field by list type. They either wrap
 * its result in a Structure with a header and write it as indented UTF-8 XML, or return the list
 * without writing. The language-based methods add one column per non-default language and fill it
 * by GId from that language's queries; they also replace CodeList and, when it is null, set
 * DIQueries for later calls. The data writers group rows into series of observations while raising
 * NotifyIndicator and NotifyProgress, and ImportOnlineSDMXData drives an import through
 * ImportUtility's static state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using SdmxApi;
using SdmxApi.structure;
using SdmxApi.message;
using SdmxApi.common;
using System.Data;
using LiquidTechnologies.Runtime.Net20;
using GaltaRio.Lib.DI_LibBAL.Import.DAImport.Common;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;



namespace GaltaRio.Lib.DI_LibSdmx
{
    /// <summary>
    /// Contains the method that handles Code List generation for the specified Code List Type
    /// </summary>
    public class Utility
    {
        #region Private Memmber variables
        /// <summary>
        /// Set only by the two-argument constructor and null after the parameterless one. The
        /// GenerateCodeList overloads that load their own table pass it to CodeList.GetDataTable as
        /// it stands, null included.
        /// </summary>
        private DIConnection DIConnection;
        /// <summary>
        /// Null after the parameterless constructor. When it is null, the language-based methods
        /// create it from their connection's default dataset and keep it, so later calls on the
        /// same instance reuse that first language. The GenerateCodeList overload without a
        /// language reads its LanguageCode.
        /// </summary>
        private DIQueries DIQueries;
        /// <summary>
        /// Supplies the headers, code lists and data tables for every generation method. The
        /// language-based methods replace it with a new parameterless instance on each call, and
        /// that instance stays for later calls on this object.
        /// </summary>
        private CodeList CodeList;
        private XmlTextReader XMLReader;

        #endregion

        #region Private Constants
        private const string HEADER_ID = "DI";
        private const string SENDER_ID = "DI";
        private const string CODE = "Code";
        /// <summary>
        /// ReadXml names each table after its element, so GetCodeListTable finds the code lists
        /// under this name and reads the id of the first one.
        /// </summary>
        private const string CODELIST = "CodeList";
        /// <summary>
        /// Element name given to the CodeListsType wrapper in every structure message this class
        /// writes.
        /// </summary>
        private const string CODELISTS = "CodeLists";
        private const string NAME = "Name";
        /// <summary>
        /// Table name of the result tables built by LoadCodeListForIndicator, LoadCodeList and
        /// GetCodeListTableForIUS, so callers find the reshaped codes under one name.
        /// </summary>
        private const string DESCRIPTION = "Description";
        private const string ANNOTATION = "Annotation";
        private const string SENDER = "Sender";
        private const string CONTACT = "Contact";
        private const string IS_GLOBAL = "IsGlobal";

        #endregion

        #region Private Methods
        /// <summary>
        /// Loads the code list for indicator.
        /// </summary>
        /// <param name="dataset">The dataset.</param>
        /// <returns></returns>
        private System.Data.DataSet LoadCodeListForIndicator(System.Data.DataSet dataset)
        {
            // Reshapes an indicator code list read by ReadXml into two tables. The first has one
            // row per code and language (GId, language code, name, IsGlobal); the second,
            // DomainRelation, has one row per code holding its comma-separated domains. IsGlobal
            // and Domain columns are added to the source Code and Annotations tables, so the input
            // DataSet is changed in place and cannot be passed here twice. If any step throws, the
            // tables built so far are returned, possibly empty.
            System.Data.DataSet newdset = new System.Data.DataSet();
            try
            {
               
                DataTable dtnew = new DataTable(DESCRIPTION);
                DataTable dtrelation = new DataTable("DomainRelation");
                DataColumn dcgId = new DataColumn(Constants.GId);
                DataColumn dclang = new DataColumn(Constants.LangCode);
                DataColumn dcname = new DataColumn(Constants.NAME);
                DataColumn dcisglobal = new DataColumn(Constants.IsGlobal);
                DataColumn dcDomain = new DataColumn(Constants.Domain);
                dtnew.Columns.Add(dcgId);
                dtnew.Columns.Add(dclang);
                dtnew.Columns.Add(dcname);
                dtnew.Columns.Add(dcisglobal);
                // A second column object with the same name is needed because a DataColumn can
                // belong to only one table; adding dcgId to the relation table as well would
                // throw.
                DataColumn dcId = new DataColumn(Constants.GId);
                dtrelation.Columns.Add(dcId);
                dtrelation.Columns.Add(dcDomain);
                newdset.Tables.Add(dtnew);
                newdset.Tables.Add(dtrelation);
                // Tables are found by the names ReadXml gives to the elements. If one is missing,
                // the indexer gives null, the column adds below throw, and the two empty result
                // tables are returned.
                DataTable codetable = dataset.Tables[Constants.Code];
                DataTable descriptiontable = dataset.Tables[Constants.description];
                DataTable annotationtable = dataset.Tables[Constants.Annotations];
                // Columns added to the source Code table to carry each code's description, domain
                // list and IsGlobal value copied from its annotation.
                DataColumn dcdescription = new DataColumn(Constants.description);
                codetable.Columns.Add(dcdescription);
                DataColumn dcdomain = new DataColumn(Constants.Domain);
                codetable.Columns.Add(dcdomain);
                DataColumn dccodeisglobal = new DataColumn(Constants.IsGlobal);
                codetable.Columns.Add(dccodeisglobal);

                // The annotation rows first collect IsGlobal and Domain from their own child rows;
                // the codes then copy these values from their annotation.
                DataColumn anndcisglobal = new DataColumn(Constants.IsGlobal);
                annotationtable.Columns.Add(anndcisglobal);

                DataColumn anndcidomain = new DataColumn(Constants.Domain);
                annotationtable.Columns.Add(anndcidomain);


                // Relations[0] is taken as annotation-to-text. The first child text is the
                // IsGlobal flag, and every later one of type Domain is a domain (goal, theme and
                // the other classifications are skipped). For example, children "true", "D1",
                // "G1", "D2" give IsGlobal "true" and Domain "D1,D2".
                foreach (DataRow dru in annotationtable.Rows)
                {
                    // iter counts only the child rows that are accepted. Skipped rows do not
                    // advance it, so the first accepted Domain child after the IsGlobal text is
                    // always the one written at iter 2.
                    int iter = 1;
                    DataRow[] childRows = dru.GetChildRows(dataset.Relations[0]);
                    foreach (DataRow dr in childRows)
                    {
                        // The type test applies only from the second child on, so the first child
                        // is taken as IsGlobal whatever its AnnotationType is.
                        if (iter > 1 && dr["AnnotationType"].ToString() != Constants.Domain)
                        {
                            continue;
                        }
                        if (iter == 1)
                        {
                            // The text is read by position, so it must be the first column of the
                            // related table.
                            dru[Constants.IsGlobal] = dr[0].ToString();
                        }
                        if(iter==2)
                        {
                            dru[Constants.Domain] = dr[0].ToString();
                        }
                        if (iter > 2)
                        {
                            // Appending to the value written at iter 2 keeps the domains in
                            // child-row order, with no leading or trailing comma.
                            dru[Constants.Domain] = dru[Constants.Domain] + "," + dr[0].ToString();
                        }
                        iter++;
                    }
                }
                annotationtable.AcceptChanges();
                foreach (DataRow drcode in codetable.Rows)
                {
                    // Relations[2] is taken as the link from codes to annotations. Each code
                    // receives the IsGlobal and Domain of its annotation rows; with several, the
                    // last one wins, and a code with none keeps DBNull in both columns.
                    DataRow[] childRows = drcode.GetChildRows(dataset.Relations[2]);
                    foreach (DataRow dr in childRows)
                    {
                        drcode[Constants.IsGlobal] = dr[Constants.IsGlobal].ToString();
                        drcode[Constants.Domain] = dr[Constants.Domain].ToString();
                    }
                }
                codetable.AcceptChanges();




                   // start to fill data in domain relation table
                foreach (DataRow drcode in codetable.Rows)
                {
                    // One relation row is added per code even when the code has no domain. DBNull
                    // becomes an empty string through ToString, so such a code gets an empty
                    // Domain.
                    DataRow drrelation = dtrelation.NewRow();
                    drrelation[Constants.GId] = drcode[Constants.value].ToString();
                    drrelation[Constants.Domain] = drcode[Constants.Domain].ToString();
                    dtrelation.Rows.Add(drrelation);
                    // This relation is found by name, unlike the positional ones above. Each
                    // description child gives one row, so a code described in English and French
                    // gives two rows sharing its GId.
                    DataRow[] childRows = drcode.GetChildRows(dataset.Relations[Constants.Code_Description]);
                    foreach (DataRow dr in childRows)
                    {
                        DataRow drNew = dtnew.NewRow();
                        drNew[Constants.GId] = drcode[Constants.value];
                        drNew[Constants.LangCode] = dr[Constants.Lang];
                        drNew[Constants.NAME] = dr[Constants.Description_Text];
                        // IsGlobal is taken from the code row, so the annotation steps above must
                        // run before this loop.
                        drNew[Constants.IsGlobal] = drcode[Constants.IsGlobal];
                        dtnew.Rows.Add(drNew);
                    }
                }

                dtnew.AcceptChanges();
                dtrelation.AcceptChanges();
            }
            catch (Exception ex)
            {
            }

            return newdset;
        }

        /// <summary>
        /// Loads the code list.
        /// </summary>
        /// <param name="dataset">The dataset.</param>
        /// <returns></returns>
        private System.Data.DataSet LoadCodeList(System.Data.DataSet dataset)
        {
            // Reshapes any non-indicator code list read by ReadXml into one table. It has a row
            // per distinct code, language, name and IsGlobal, plus parentCode when the list has
            // it. The first description of each code is written onto the code row itself, and each
            // further description becomes a copy of that row. The source Code and Annotations
            // tables are changed in place. If any step throws, the returned DataSet has no tables.
            System.Data.DataSet newdset = new System.Data.DataSet();

            DataTable dtnew = new DataTable(DESCRIPTION);
            try
            {
                DataTable codetable = dataset.Tables[Constants.Code];
                DataTable descriptiontable = dataset.Tables[Constants.description];
                DataTable annotationtable = dataset.Tables[Constants.Annotations];
                DataColumn dcLang = new DataColumn(Constants.LangCode);
                // Columns added to Code to hold the first description's language and text and the
                // annotation's IsGlobal value.
                codetable.Columns.Add(dcLang);
                DataColumn dcdescription = new DataColumn(Constants.description);
                codetable.Columns.Add(dcdescription);
                DataColumn dcisglobal = new DataColumn(Constants.IsGlobal);
                codetable.Columns.Add(dcisglobal);
                // Code lists without annotations skip the IsGlobal filling, so the column stays
                // DBNull for every code and becomes empty in the result.
                if (annotationtable != null)
                {
                    DataColumn ancdcisglobal = new DataColumn(Constants.IsGlobal);
                    annotationtable.Columns.Add(ancdcisglobal);
                    foreach (DataRow dru in annotationtable.Rows)
                    {
                        // Relations[0] is taken as the link from annotations to their text. When
                        // there are several child rows, the last one's first column is kept as
                        // IsGlobal.
                        DataRow[] childRows = dru.GetChildRows(dataset.Relations[0]);
                        foreach (DataRow dr in childRows)
                        {
                            dru[Constants.IsGlobal] = dr[0].ToString();
                        }
                    }
                }
                if (annotationtable != null)
                {
                    annotationtable.AcceptChanges();

                    // Runs before the copies are made. The copied rows have no parent annotation,
                    // so they take the IsGlobal value set here on their source row.
                    foreach (DataRow drcode in codetable.Rows)                       
                    {
                        // This positional index depends on the order in which ReadXml creates
                        // relations: the code-to-annotation link must be the third.
                        DataRow[] childRows = drcode.GetChildRows(dataset.Relations[2]);
                        foreach (DataRow dr in childRows)
                        {                       
                            drcode[Constants.IsGlobal] = dr[Constants.IsGlobal].ToString();
                        }

                    }
                    codetable.AcceptChanges();
                }
                codetable.AcceptChanges();
                // Clone copies the schema but not the rows, so the copies collected here have the
                // same columns, in the same order, as codetable.
                DataTable tempTable = codetable.Clone();
                foreach (DataRow drcode in codetable.Rows)
                {
                    // i only ever goes from 0 to 1. It marks that the code row has already taken
                    // its first description.
                    int i=0;
                    DataRow[] childRows = drcode.GetChildRows(dataset.Relations[Constants.Code_Description]);
                    foreach(DataRow dr in childRows)
                    {
                       
                        // For example, a code with descriptions en "Male" and fr "Homme" keeps
                        // en/"Male" on its own row and gets one copy with fr/"Homme".
                        if (i > 0)
                        {
                            // Only value, IsGlobal, description and language code are set on a
                            // copy; any other column, such as parentCode, stays DBNull on it.
                            DataRow drtemp = tempTable.NewRow();
                            drtemp[Constants.value] = drcode[Constants.value];
                            drtemp[Constants.IsGlobal] = drcode[Constants.IsGlobal];
                            drtemp[Constants.description] = dr[Constants.Description_Text].ToString();
                            drtemp[Constants.LangCode] = dr[Constants.Lang].ToString();
                            tempTable.Rows.Add(drtemp);
                        }
                        else
                        {
                            drcode[Constants.description] = dr[Constants.Description_Text].ToString();
                            drcode[Constants.LangCode] = dr[Constants.Lang].ToString();
                            i++;
                        }
                    }

                }
                codetable.AcceptChanges();
                // The copies are added only after the loop over codetable has ended, because
                // adding rows to a table while its Rows are being enumerated throws.
                foreach (DataRow dr in tempTable.Rows)
                {
                    DataRow drNew = codetable.NewRow();
                    // ItemArray copies the values by position, which works because tempTable was
                    // cloned from codetable and has the same column order.
                    drNew.ItemArray = dr.ItemArray;
                    codetable.Rows.Add(drNew);
                }
                codetable.AcceptChanges();
                DataView dview = codetable.DefaultView;

                // The array length is the column count minus two, and the names below fill slots 0
                // to 3, or 0 to 4 with parentCode. For example, a seven-column Code table that has
                // parentCode gives five slots, exactly the five names set below. The length and
                // the number of names must match so that ToTable receives only named columns.
                string[] stringArray = new string[codetable.Columns.Count-2];
                if (codetable.Columns.Contains("parentCode"))
                {
                    stringArray[0] = "Value";
                    stringArray[1] = Constants.LangCode;
                    stringArray[2] = Constants.description;
                    stringArray[3] = Constants.IsGlobal;
                    stringArray[4] = "parentCode";
                }
                else
                {
                    stringArray[0] = "Value";
                    stringArray[1] = Constants.LangCode;
                    stringArray[2] = Constants.description;
                    stringArray[3] = Constants.IsGlobal;
                }
               
                // ToTable with distinct set to true keeps one row for each combination of the
                // chosen columns. A repeated language and name for the same code therefore yields
                // a single row, and the row order follows the view.
                dtnew = dview.ToTable(Constants.description,true,stringArray);
               // The Value column becomes GId and the description column becomes NAME, so callers
               // find the same GId and NAME columns as in the indicator variant's table.
               dtnew.Columns[Constants.description].ColumnName = Constants.NAME;
               dtnew.Columns[Constants.value].ColumnName = Constants.GId;
               newdset.Tables.Add(dtnew);

            }
            catch (Exception ex)
            {
            }
            return newdset;
        }

        /// <summary>
        /// Makes the prefix end with an underscore: "UT" becomes "UT_", and "UT_" stays as it is. A
        /// null prefix throws inside the try, and an empty string is returned.
        /// </summary>
        private string CheckandAddUnderscoreToDbPrefix(string dbPrefix)
        {
            string dbPre = string.Empty;
            try
            {
              
            if (dbPrefix.EndsWith("_"))
                dbPre = dbPrefix;
            else
                dbPre = dbPrefix + "_";
            }
            catch (Exception ex)
            {
            }
            return dbPre;
        }


        /// <summary>
        /// Puts an underscore in front of the language code unless it already has one: "en" becomes
        /// "_en", and "_en" stays. A null code gives an empty string.
        /// </summary>
        private string CheckandAddUnderscoreToLangCode(string langCode)
        {
            string langCod = string.Empty;
            try
            {
            if (langCode.StartsWith("_"))
                langCod=langCode;
            else
                langCod="_" + langCode;
            }
            catch (Exception ex)
            {
            }
            return langCod;
        }
        
        /// <summary>
        /// Gets the code list ref.
        /// </summary>
        /// <param name="codeListId">The code list id.</param>
        /// <param name="agencyId">The agency id.</param>
        /// <param name="aliasName">The alias name.</param>
        /// <returns></returns>
        private CodelistRefType GetCodeListRef(string codeListId, string agencyId, string aliasName)
        {
            // The alias is the name that code refs inside a hierarchy use to point at this list.
            // GenerateHierarchicalCodeListForIUS passes the same alias strings here and to
            // GetCodeRef, so the two must match.
            CodelistRefType codelistRef = new CodelistRefType();
            try
            {
            codelistRef.AgencyID = agencyId;
            codelistRef.CodelistID = codeListId;
            codelistRef.Alias = aliasName;
            }
            catch (Exception ex)
            {
            }
            return codelistRef;
        }

        /// <summary>
        /// Gets the code list for hierarchical CL.
        /// </summary>
        /// <param name="codelistName">Name of the codelist.</param>
        /// <param name="codelistId">The codelist id.</param>
        /// <param name="agencyID">The agency ID.</param>
        /// <param name="isExtRef">if set to <c>true</c> [is ext ref].</param>
        /// <param name="uri">The URI.</param>
        /// <returns></returns>
        private CodeListType GetCodeListForHierarchicalCL(string codelistName, string codelistId, string agencyID, bool isExtRef, string uri)
        {
            // Builds a named code list with an id and an agency but no codes. With isExtRef set to
            // true and a uri, the list stands for codes held at that uri rather than in this
            // message.
            CodeListType codelisttype = new CodeListType(Constants.CODELIST);
            codelisttype.Id = codelistId;
            TextType text = new TextType(Constants.NAME);
            text.Text = codelistName;
            codelisttype.Names.Add(text);
            codelisttype.AgencyID = agencyID;
            codelisttype.IsExternalReference = isExtRef;
            codelisttype.Uri = uri;
            return codelisttype;
        }


        /// <summary>
        /// Gets the code ref.
        /// </summary>
        /// <param name="aliasRef">The alias ref.</param>
        /// <param name="codeId">The code id.</param>
        /// <returns></returns>
        private CodeRefType GetCodeRef(string aliasRef, string codeId)
        {
            // CodelistAliasRef must equal an alias registered through GetCodeListRef on the same
            // hierarchical list, and CodeID is a code in that list.
            CodeRefType coderef = new CodeRefType();
            coderef.CodelistAliasRef = aliasRef;
            coderef.CodeID = codeId;
            return coderef;
        }



        /// <summary>
        /// Chooses the series key from the table's shape. A table with an IUSNId column is grouped
        /// by IUSNId and area; any other table is grouped by indicator, unit and subgroup value
        /// GIds and area. The written path is returned, or an empty string when either writer
        /// throws.
        /// </summary>
        private string AdaptorGenerateDataML(DataTable dataTable,string outputFolder, string outputFileNameWithExtention)
        {
            string retPath = string.Empty;
            try{
                if (dataTable.Columns.Contains("IUSNId"))
                {
                    retPath = GenerateSDMXDataML(dataTable, outputFolder, outputFileNameWithExtention);
                }
                else
                {
                    retPath = GenerateDataMLForDX_XLS(dataTable, outputFolder, outputFileNameWithExtention);
                }
            }
            catch(Exception ex){
}
            return retPath;
        }
        /// <summary>
        /// Generates the SDMX data ML.
        /// </summary>
        /// <param name="dataTable">The data table.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="outputFileNameWithExtention">The output file name with extention.</param>
        /// <returns></returns>
        private string GenerateSDMXDataML(DataTable dataTable, string outputFolder, string outputFileNameWithExtention)
        {
            // Writes one series per distinct IUSNId and area pair, with one observation per row,
            // as a compact data message at outputFolder joined with the file name. The series key
            // and label come from the first matching row. NotifyIndicator is raised once per
            // series, and NotifyProgress once per row. Exceptions are not caught here;
            // AdaptorGenerateDataML catches them.
            string path = string.Empty;
            DataTable dtDistinctIUS;
            DataView dtView = dataTable.DefaultView;
            string Indicator_GId = "";
            string Unit_GId = "";
            string Subgroup_Val_GId = "";
            string Area_Id = "";
            string TimePeriod = string.Empty;
            string Data_Value = "";
            string IC_Name = " ";
            string Data_Denominator = " ";
            string FootNote = " ";
            List<Obs> ObsDataSet;
            Series series;
            int recordNo = 0;
            //First select the distinct IUSNIds
            dtDistinctIUS = dtView.ToTable("SeriesData", true, new string[] { Constants.IUSNId, Constants.Area_Id });

            // This DataSet has a DataSeries collection, so it is not System.Data.DataSet, which
            // the other methods in this class name in full.
            DataSet dsDataML = new DataSet();
            foreach (DataRow d in dtDistinctIUS.Rows)
            {
                Indicator_GId = "";
                Unit_GId = "";
                Subgroup_Val_GId = "";
                Area_Id = "";
                ///extract indicator id from the datatable that contains IUSgid,Subgrouupval,indicatorid
                DataRow[] drsIus = dataTable.Select("IUSNId='" + d[Constants.IUSNId].ToString() + "' AND Area_ID='" + d[Constants.Area_Id].ToString() + "'");
                Indicator_GId = drsIus[0][Constants.Indicator_GId].ToString();
                Unit_GId = drsIus[0][Constants.Unit_GId].ToString();
                Subgroup_Val_GId = drsIus[0][Constants.Subgroup_Val_GId].ToString();
                Area_Id = drsIus[0][Constants.Area_Id].ToString();

                ObsDataSet = new List<Obs>();
                series = new Series(Indicator_GId, Unit_GId, Subgroup_Val_GId, Area_Id, ObsDataSet);

                // The label joins Indicator_Name, Unit_Name, Subgroup_Val and Area_Name with
                // underscores, for example "Births_Number_Total_North". Those four columns must
                // exist even though only the key columns are used to group.
                if (NotifyIndicator != null)
                    NotifyIndicator(drsIus[0][Constants.Indicator_Name].ToString() + "_" + drsIus[0][Constants.Unit_Name].ToString() + "_" + drsIus[0]["Subgroup_Val"].ToString() + "_" + drsIus[0]["Area_Name"].ToString());

                ///find rows from the dataview based on id
                foreach (DataRow dr in drsIus)
                {

                    Data_Value = "";
                    IC_Name = " ";
                    Data_Denominator = " ";
                    FootNote = " ";
                    TimePeriod = "";
                    
                    // ToString of a DBNull cell gives an empty string, so a missing value,
                    // footnote or denominator becomes an empty observation field rather than an
                    // error.
                    Data_Value = dr["Data_Value"].ToString();
                    IC_Name = dr["IC_Name"].ToString();
                    Data_Denominator = dr["Data_Denominator"].ToString();
                    FootNote =dr["FootNote"].ToString() ;
                    TimePeriod = dr["TimePeriod"].ToString();

                    Obs obs = new Obs(Data_Value, TimePeriod, IC_Name, Data_Denominator, FootNote);
                    ObsDataSet.Add(obs);

                    // recordNo is not reset between series, so each notification carries the
                    // number of rows processed so far in the whole table, starting at 1.
                    recordNo++;
                    if (NotifyProgress != null)
                    {
                        NotifyProgress(recordNo);
                    }


                }
                dsDataML.DataSeries.Add(series);
            }
            CompactDataML c1 = new CompactDataML();
           
            c1.Dataset = dsDataML;
            // Path.Combine returns the second part unchanged when it is an absolute path, so a
            // rooted file name overrides outputFolder.
            path = System.IO.Path.Combine(outputFolder, outputFileNameWithExtention);
            c1.Write(path);

            return path;
        }

        /// <summary>
        /// Generates the data ML for dx_ XLS.
        /// </summary>
        /// <param name="dataTable">The data table.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="outputFileNameWithExtention">The output file name with extention.</param>
        /// <returns></returns>
        private string GenerateDataMLForDX_XLS(DataTable dataTable, string outputFolder, string outputFileNameWithExtention)
        {
            // Same flow as GenerateSDMXDataML, for tables without an IUSNId column. Here each
            // series is keyed by the distinct indicator, unit and subgroup value GIds together
            // with the area.
            string path = string.Empty;
            DataTable dtDistinctIUS;
            DataView dtView = dataTable.DefaultView;
            string Indicator_GId = "";
            string Unit_GId = "";
            string Subgroup_Val_GId = "";
            string Area_Id = "";
            string TimePeriod = string.Empty;
            string Data_Value = "";
            string IC_Name = " ";
            string Data_Denominator = " ";
            string FootNote = " ";
            List<Obs> ObsDataSet;
            Series series;
            int recordNo = 0;
            //First select the distinct IUS and area combinations
            dtDistinctIUS = dtView.ToTable("SeriesData", true, new string[] { "Indicator_GId", "Unit_GId", "Subgroup_Val_GId", "Area_ID" });

            DataSet dsDataML = new DataSet();
            foreach (DataRow d in dtDistinctIUS.Rows)
            {
                Indicator_GId = "";
                Unit_GId = "";
                Subgroup_Val_GId = "";
                Area_Id = "";
                ///extract indicator id from the datatable that contains IUSgid,Subgrouupval,indicatorid
                DataRow[] drsIus = dataTable.Select("Indicator_GId='" + d["Indicator_GId"].ToString() + "' AND Unit_GId ='" + d["Unit_GId"].ToString() + "' AND Subgroup_Val_GId ='" + d["Subgroup_Val_GId"].ToString() + "' AND Area_ID='" + d[Constants.Area_Id].ToString() + "'");
                Indicator_GId = drsIus[0][Constants.Indicator_GId].ToString();
                Unit_GId = drsIus[0][Constants.Unit_GId].ToString();
                Subgroup_Val_GId = drsIus[0][Constants.Subgroup_Val_GId].ToString();
                Area_Id = drsIus[0][Constants.Area_Id].ToString();

                ObsDataSet = new List<Obs>();
                series = new Series(Indicator_GId, Unit_GId, Subgroup_Val_GId, Area_Id, ObsDataSet);

                if (NotifyIndicator != null)
                    NotifyIndicator(drsIus[0][Constants.Indicator_Name].ToString() + "_" + drsIus[0][Constants.Unit_Name].ToString() + "_" + drsIus[0]["Subgroup_Val"].ToString() + "_" + drsIus[0]["Area_Name"].ToString());

                ///find rows from the dataview based on id
                foreach (DataRow dr in drsIus)
                {

                    Data_Value = "";
                    IC_Name = " ";
                    Data_Denominator = " ";
                    FootNote = " ";
                    TimePeriod = "";

                    Data_Value = dr["Data_Value"].ToString();
                    IC_Name = dr["IC_Name"].ToString();
                    Data_Denominator = dr["Data_Denominator"].ToString();
                    FootNote = dr["FootNote"].ToString();
                    TimePeriod = dr["TimePeriod"].ToString();

                    // The observation takes its value, time period, source name, denominator and
                    // footnote from the row; the key columns are held only on the series.
                    Obs obs = new Obs(Data_Value, TimePeriod, IC_Name, Data_Denominator, FootNote);
                    ObsDataSet.Add(obs);

                    recordNo++;
                    if (NotifyProgress != null)
                    {
                        NotifyProgress(recordNo);
                    }


                }
                dsDataML.DataSeries.Add(series);
            }
            CompactDataML c1 = new CompactDataML();

            c1.Dataset = dsDataML;
            path = System.IO.Path.Combine(outputFolder, outputFileNameWithExtention);
            c1.Write(path);

            return path;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes a new instance of the Utility class
        /// </summary>
        /// <param name="DIConnection">An instance of DIConnection class</param>
        /// <param name="DIQueries">An instance of DIQueries class</param>
        public Utility(DIConnection DIConnection, DIQueries DIQueries)
        {
            // Keeps the connection and queries for the overloads that read from the database, and
            // builds the CodeList helper over them. NoBanner is set through the type name, so it
            // is static and affects every XmlObjectBase output in the process, not only this
            // instance.
            this.DIConnection = DIConnection;                     
            this.DIQueries = DIQueries;
            this.CodeList = new CodeList(DIConnection, DIQueries);          
            // set no-banner flag
            XmlObjectBase.NoBanner = true;            
        }

        /// <summary>
        /// Disable the constructor parameters, as these wont be used in any of the methods and also offline we do not want DB connections
        /// 
        /// </summary>
        public Utility()
        {           
            // Leaves DIConnection and DIQueries null. The language-based methods fill DIQueries
            // from their connection argument when it is null, while the other database overloads
            // pass the nulls on.
            this.CodeList = new CodeList();
            // set no-banner flag
            XmlObjectBase.NoBanner = true;
        }

        /// <summary>
        /// Generates the code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="dataTable">The data table.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <returns></returns>
        public string GenerateCodeList(Enum.CodeListType codeListType, DataTable dataTable, string outputFolder, string outputFileNameWithExtention)
        {
            // returns output file path
            string path = string.Empty;
            // The language is DIQueries.LanguageCode without its first character, so "_en" gives
            // "en". When DIQueries is null or the code is empty, the access or Substring throws
            // and "en" is used instead.
            string lngCode = string.Empty;
            try
            {
                //get lngCode from DIQueries 
                lngCode = DIQueries.LanguageCode.Substring(1);
            }
            catch (Exception ex)
            {
                lngCode = "en";
            }
            // The result of the five-argument overload is returned as is, and exceptions from it
            // are not caught here.
            path = GenerateCodeList(codeListType, dataTable, lngCode, outputFolder, outputFileNameWithExtention);
            return path;
           
        }

        /// <summary>
        /// Generates the code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="dataTable">The data table.</param>
        /// <param name="LanguageCode">The language code.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <returns></returns>
        public string GenerateCodeList(Enum.CodeListType codeListType, DataTable dataTable, string LanguageCode, string outputFolder, string outputFileNameWithExtention)
        {
            // returns output file path
            string path = string.Empty;
           
            // create empty structure
            Structure structure = new Structure();

            // generate header for structure
            structure.Header = CodeList.GetHeaderForStructure();
           
            // CodeLists
            CodeListsType codeLists = new CodeListsType(CODELISTS);
            
            // Writes a structure message holding the one code list chosen by codeListType to
            // outputFolder joined with the file name, and returns that path. A type with no case
            // below, such as Domain, writes a structure whose code list collection is empty.
            // Exceptions from the builders or the file write reach the caller.
            XmlObjectCollection<CodeListType> codelistCollection = codeLists.CodeLists;
                         
            // based on Code List Type, generate Code List and add to Code Lists
            switch (codeListType)
            {
                case Enum.CodeListType.Indicator:              
                    // Each builder receives the caller's table and the language without an
                    // underscore, as produced by the overload above.
                    codelistCollection.Add(CodeList.GetIndicatorCodeList(dataTable, LanguageCode));
                    break;

                case Enum.CodeListType.Unit:                  
                    codelistCollection.Add(CodeList.GetUnitCodeList(dataTable, LanguageCode));
                    break;

                case Enum.CodeListType.Subgroup:
                    codelistCollection.Add(CodeList.GetSubGroupCodeList(dataTable, LanguageCode));
                    break;               

                case Enum.CodeListType.Area:
                    codelistCollection.Add(CodeList.GetAreaCodeList(dataTable, LanguageCode));
                    break;

                case Enum.CodeListType.Source:
                    codelistCollection.Add(CodeList.GetSourceCodeList(dataTable, LanguageCode));
                    break;

                case Enum.CodeListType.Timeperiod:
                    codelistCollection.Add(CodeList.GetTimeperiodCodeList(dataTable, LanguageCode));
                    break;

                // Age, Sex and Location share one builder, which receives the type itself to tell
                // them apart.
                case Enum.CodeListType.Age:
                case Enum.CodeListType.Sex:
                case Enum.CodeListType.Location:
                    codelistCollection.Add(CodeList.GetMultiLangCodeList(codeListType, dataTable, LanguageCode));
                    break;
            }
            // assign Code Lists to Structure.
            structure.CodeLists = codeLists;
           
            // Create final file path            
            path = System.IO.Path.Combine(outputFolder, outputFileNameWithExtention);

            // write xml to given file, with information which has been provided.
            structure.ToXmlFile(path, true, Formatting.Indented, Encoding.UTF8, EOLType.Windows);

            return path;
        }

        /// <summary>
        /// Gets the code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="dataTable">The data table.</param>
        /// <param name="LanguageCode">The language code.</param>
        /// <returns></returns>
        public CodeListType GetCodeList(Enum.CodeListType codeListType, DataTable dataTable, string LanguageCode)
        {
            // Uses the same dispatch as GenerateCodeList but returns the list without a header or
            // a file. It returns null for types with no case, such as Domain and Time period's
            // neighbours outside this switch.
            CodeListType codelist=null;

            // based on Code List Type, generate Code List
            switch (codeListType)
            {
                case Enum.CodeListType.Indicator:
                    codelist = CodeList.GetIndicatorCodeList(dataTable, LanguageCode);
                    break;

                case Enum.CodeListType.Unit:
                    codelist = CodeList.GetUnitCodeList(dataTable, LanguageCode);
                    break;

                case Enum.CodeListType.Subgroup:
                    codelist = CodeList.GetSubGroupCodeList(dataTable, LanguageCode);
                    break;

                case Enum.CodeListType.Area:
                    codelist = CodeList.GetAreaCodeList(dataTable, LanguageCode);
                    break;

                case Enum.CodeListType.Source:
                    codelist = CodeList.GetSourceCodeList(dataTable, LanguageCode);
                    break;

                case Enum.CodeListType.Timeperiod:
                    codelist = CodeList.GetTimeperiodCodeList(dataTable, LanguageCode);
                    break;

                case Enum.CodeListType.Age:
                case Enum.CodeListType.Sex:
                case Enum.CodeListType.Location:
                    codelist = CodeList.GetMultiLangCodeList(codeListType, dataTable, LanguageCode);
                    break;
            }
            return codelist;
        }

        /// <summary>
        /// Generates the code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <returns></returns>
        public string GenerateCodeList(Enum.CodeListType codeListType, string outputFolder, string outputFileNameWithExtention)
        {
            // returns output file path
            DataTable dataTable = null;
            // Reads the table from the database through the stored connection and queries, then
            // writes it with the four-argument overload, so the language comes from DIQueries.
            // Timeperiod and Domain have no case here and reach the writer with a null table. Any
            // exception makes the method return an empty string.
            string path = string.Empty;
            // based on Code List Type, get DataTable
            try
            {
                switch (codeListType)
                {
                    case Enum.CodeListType.Indicator:
                    case Enum.CodeListType.Unit:
                    case Enum.CodeListType.Subgroup:
                    case Enum.CodeListType.Area:
                    case Enum.CodeListType.Source:
                    case Enum.CodeListType.Age:
                    case Enum.CodeListType.Sex:
                    case Enum.CodeListType.Location:
                        dataTable = CodeList.GetDataTable(DIConnection, DIQueries, codeListType);
                        break;
                }
                path = GenerateCodeList(codeListType, dataTable, outputFolder, outputFileNameWithExtention);
                        
            }
            catch (Exception ex)
            {
            }
            return path;
        }

        /// <summary>
        /// Generates the code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="ElementNIds">The element n ids.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <returns></returns>
        public string GenerateCodeList(Enum.CodeListType codeListType, string ElementNIds, string outputFolder, string outputFileNameWithExtention)
        {
            // returns output file path
            string path = string.Empty;
            // Every type, Timeperiod included, goes to GetDataTable together with ElementNIds,
            // whose format is whatever that method expects. Any exception makes the method return
            // an empty string.
            DataTable dataTable = null;
            // based on Code List Type, get DataTable

            try
            {
                dataTable = CodeList.GetDataTable(DIConnection, DIQueries, codeListType, ElementNIds);
                path = GenerateCodeList(codeListType, dataTable, outputFolder, outputFileNameWithExtention);
            }
            catch (Exception ex)
            {
            }
            return path;
        }
    
        /// <summary>
        /// Generates the domain code list.
        /// </summary>
        /// <param name="icType">Type of the ic.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="outputFileNameWithExtention">The output file name with extention.</param>
        /// <returns></returns>
        public string GenerateDomainCodeList(ICType icType, string outputFolder, string outputFileNameWithExtention)
        {
            // returns output file path
            string path = string.Empty;

            // create empty structure
            Structure structure = new Structure();

            // generate header for structure
            structure.Header = CodeList.GetHeaderForStructure();

            // CodeLists
            CodeListsType codeLists = new CodeListsType(CODELISTS);
            
            // Only icType selects the list; no table or language is passed in. Exceptions from the
            // builder or the file write reach the caller.
            XmlObjectCollection<CodeListType> codelistCollection = codeLists.CodeLists;
                       
            // based on Code List Type, generate Code List and add to Code Lists
            codelistCollection.Add(CodeList.GetDomainCodeList(icType));
            
            // assign Code Lists to Structure.
            structure.CodeLists = codeLists;

            // Create final file path
            path = System.IO.Path.Combine(outputFolder, outputFileNameWithExtention);

            // write xml to given file, with information which has been provided.
            structure.ToXmlFile(path, true, Formatting.Indented, Encoding.UTF8, EOLType.Windows);
                      
            return path;
        }

        #region Added For Multi Language Code List-Phase-II

        /// <summary>
        /// Generates the domain code list.
        /// </summary>
        /// <param name="icType">Type of the ic.</param>
        /// <param name="diConn">The DiConn.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="outputFileNameWithExtention">The output file name with extention.</param>
        /// <returns></returns>
        public string GenerateDomainCodeList(ICType icType, DIConnection diConn, string outputFolder, string outputFileNameWithExtention,bool isMultiLangCodeList)
        {
            // returns output file path
            string path = string.Empty;

            // create empty structure
            Structure structure = new Structure();

            // generate header for structure
            structure.Header = CodeList.GetHeaderForStructure();

            // CodeLists
            CodeListsType codeLists = new CodeListsType(CODELISTS);

            // isMultiLangCodeList chooses the builder that also takes the connection. With false,
            // the output is the same as the three-argument overload's.
            XmlObjectCollection<CodeListType> codelistCollection = codeLists.CodeLists;

            if (isMultiLangCodeList)
            {
                // based on Code List Type, generate Code List and add to Code Lists
                codelistCollection.Add(CodeList.GetDomainCodeList(icType, diConn));
            }
            else
            {
                // based on Code List Type, generate Code List and add to Code Lists
                codelistCollection.Add(CodeList.GetDomainCodeList(icType));
            }

            // assign Code Lists to Structure.
            structure.CodeLists = codeLists;

            // Create final file path
            path = System.IO.Path.Combine(outputFolder, outputFileNameWithExtention);

            // write xml to given file, with information which has been provided.
            structure.ToXmlFile(path, true, Formatting.Indented, Encoding.UTF8, EOLType.Windows);

            return path;
        }

        /// <summary>
        /// Gets the domain code list.
        /// </summary>
        /// <param name="icType">Type of the ic.</param>
        /// <param name="diConn">The diConn.</param>
        /// <param name="isMultiLangCodeList">if set to <c>true</c> [is multi lang code list].</param>
        /// <returns></returns>
        public CodeListType GetDomainCodeList(ICType icType, DIConnection diConn, bool isMultiLangCodeList)
        {
            // Returns the same list that the matching GenerateDomainCodeList overload would write,
            // with no header and no file.
            CodeListType codelist = null;
            if (isMultiLangCodeList)
            {
                // based on Code List Type, generate Code List
                codelist = CodeList.GetDomainCodeList(icType, diConn);
            }
            else
            {
                // based on Code List Type, generate Code List
                codelist = CodeList.GetDomainCodeList(icType);
            }
            return codelist;
        }

        /// <summary>
        /// Generates the IC code list.
        /// </summary>
        /// <param name="icType">Type of the ic.</param>
        /// <param name="diConn">The DiConn.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="outputFileNameWithExtention">The output file name with extention.</param>
        /// <returns></returns>
        public string GenerateICCodeList(ICType icType, DIConnection diConn, string outputFolder, string outputFileNameWithExtention, bool isMultiLangCodeList)
        {
            // returns output file path
            string path = string.Empty;

            // create empty structure
            Structure structure = new Structure();

            // generate header for structure
            structure.Header = CodeList.GetHeaderForStructure();

            // CodeLists
            CodeListsType codeLists = new CodeListsType(CODELISTS);

            // With isMultiLangCodeList set to false, this writes the list from GetDomainCodeList,
            // the same output as GenerateDomainCodeList. Only true uses GetICCodeList.
            XmlObjectCollection<CodeListType> codelistCollection = codeLists.CodeLists;

            if (isMultiLangCodeList)
            {
                // based on Code List Type, generate Code List and add to Code Lists
                codelistCollection.Add(CodeList.GetICCodeList(icType, diConn));
            }
            else
            {
                // based on Code List Type, generate Code List and add to Code Lists
                codelistCollection.Add(CodeList.GetDomainCodeList(icType));
            }

            // assign Code Lists to Structure.
            structure.CodeLists = codeLists;

            // Create final file path
            path = System.IO.Path.Combine(outputFolder, outputFileNameWithExtention);

            // write xml to given file, with information which has been provided.
            structure.ToXmlFile(path, true, Formatting.Indented, Encoding.UTF8, EOLType.Windows);

            return path;
        }


        /// <summary>
        /// Generates the IC code list.
        /// </summary>
        /// <param name="icType">Type of the ic.</param>
        /// <param name="diConn">The diConn.</param>
        /// <param name="isMultiLangCodeList">if set to <c>true</c> [is multi lang code list].</param>
        /// <returns></returns>
        public CodeListType GenerateICCodeList(ICType icType, DIConnection diConn, bool isMultiLangCodeList)
        {
            // Returns the same list that the file-writing overload above would put in its
            // structure, without a header.
            CodeListType codelist = null;
           

            if (isMultiLangCodeList)
            {
                // based on Code List Type, generate Code List
                codelist = CodeList.GetICCodeList(icType, diConn);
            }
            else
            {
                // based on Code List Type, generate Code List
                codelist = CodeList.GetDomainCodeList(icType);
            }

            return codelist;
        }

        /// <summary>
        /// Generates the language based code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="diConn">The DiConn.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="outputFileNameWithExtention">The output file name with extention.</param>
        /// <returns></returns>
        public string GenerateLanguageBasedCodeList(GaltaRio.Lib.DI_LibSdmx.Enum.CodeListType codeListType, DIConnection diConn, string outputFolder, string outputFileNameWithExtention)
        {
            // Reads the codes in the default language, adds one column per other language named by
            // its code without the underscore, and fills that column with names looked up by GId.
            // CodeList.GenerateMultiLangCodeList then writes the table. The written path is
            // returned, or an empty string when anything inside the try throws. Reading the
            // language list happens before the try, so a failure there reaches the caller.
            string defaultlngcode = string.Empty;
            string currntlngcode = string.Empty;

            string strDBPath = string.Empty;
            string generatedCL = string.Empty;
            string rowFiterString = string.Empty;
            DataTable dtLanguages;
            DataTable dtOutput = null;
            DataTable dtRes;
            DataRow[] drarr;

            // The new parameterless CodeList replaces the field for this call and for all later
            // calls on this instance.
            this.CodeList = new CodeList();

            if (DIQueries == null)
            {
                // defaultlngcode keeps the form that DILanguageCodeDefault returns. The loop
                // compares it with "_" plus each code, so it must carry the leading underscore for
                // the default language to be skipped.
                strDBPath = diConn.DIDataSetDefault();
                defaultlngcode = diConn.DILanguageCodeDefault(strDBPath);
                DIQueries = new DIQueries(strDBPath, defaultlngcode);
                currntlngcode = defaultlngcode;
            }
            else
            {
                defaultlngcode = DIQueries.LanguageCode;
                currntlngcode = defaultlngcode;
            }

            dtLanguages = diConn.DILanguages(diConn.DIDataSetDefault());
            dtRes = null;
            generatedCL = string.Empty;

            try
            {
                // For Domain, dtRes stays null, and the language columns below are skipped.
                if (codeListType != Enum.CodeListType.Domain)
                {
                    // For every other type, the base rows come from the database in the default
                    // language. GetDataTable decides their columns, and the GId column names used
                    // below must be among them.
                    dtRes = CodeList.GetDataTable(diConn, DIQueries, codeListType);
                }
               
                foreach (DataRow drLng in dtLanguages.Rows)
                {
                    // For example, a Language_Code of "fr" gives "_fr"; with "_en" as the default,
                    // a column named "fr" is added and filled.
                    currntlngcode = "_" + drLng["Language_Code"].ToString();
                    // A default code without the underscore never matches, so every language, the
                    // default one included, gets its own column.
                    if (currntlngcode != defaultlngcode && dtRes != null)
                    {
                        // One DIQueries is built per language to produce the SQL for that
                        // language; diConn runs it.
                        DIQueries queries = new DIQueries(diConn.DIDataSetDefault(), currntlngcode);
                        
                        // Adding a column name that already exists throws and ends the whole call
                        // with an empty result. A repeated language code, or a table that already
                        // has the column, runs into this.
                        dtRes.Columns.Add(currntlngcode.TrimStart('_'));
                        switch (codeListType)
                        {
                            case Enum.CodeListType.Indicator:
                                rowFiterString = queries.Indicators.GetIndicator(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light);
                                // dtOutput is replaced for each language. A type with no case
                                // here, such as Timeperiod, keeps the previous value, but the
                                // second switch has no case for it either, so that value is not
                                // read.
                                dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                break;
                            case Enum.CodeListType.Unit:
                                rowFiterString = queries.Unit.GetUnit(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                break;
                            case Enum.CodeListType.Subgroup:
                                rowFiterString = queries.Subgroup.GetSubgroupVals(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                break;
                            case Enum.CodeListType.Area:
                                {
                                    rowFiterString = queries.Area.GetArea(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                }
                            // Not reached in practice: for Domain, dtRes is null and the whole
                            // language block is skipped.
                            case Enum.CodeListType.Domain:
                                break;
                            case Enum.CodeListType.Source:
                                {
                                    rowFiterString = queries.Source.GetSource(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light, false);

                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                }
                            case Enum.CodeListType.Age:
                            case Enum.CodeListType.Sex:
                            case Enum.CodeListType.Location:
                                {
                                    rowFiterString = queries.Subgroup.GetSubgroup(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                }
                        }

                        // Each code row is matched by its GId against this language's table.
                        // Select filters the whole table once per row, so the work grows with the
                        // number of codes times the rows per language.
                        foreach (DataRow dr in dtRes.Rows)
                        {
                            switch (codeListType)
                            {
                                case Enum.CodeListType.Indicator:
                                    // A GId missing from this language's table leaves drarr empty,
                                    // and the code keeps no name in this language's column.
                                    drarr = dtOutput.Select("Indicator_GId= '" + dr["Indicator_GId"].ToString() + "'");
                                    if (drarr.Length > 0)
                                    {
                                        dr[currntlngcode.TrimStart('_')] = drarr[0]["Indicator_Name"].ToString();
                                    }
                                    break;
                                case Enum.CodeListType.Unit:
                                    drarr = dtOutput.Select("Unit_GId= '" + dr["Unit_GId"].ToString() + "'");
                                    if (drarr.Length > 0)
                                    {
                                        dr[currntlngcode.TrimStart('_')] = drarr[0]["Unit_Name"].ToString();
                                    }
                                    break;
                                case Enum.CodeListType.Subgroup:
                                    drarr = dtOutput.Select("Subgroup_Val_GId= '" + dr["Subgroup_Val_GId"].ToString() + "'");
                                    if (drarr.Length > 0)
                                    {
                                        dr[currntlngcode.TrimStart('_')] = drarr[0]["Subgroup_Val"].ToString();
                                    }
                                    break;
                                case Enum.CodeListType.Area:
                                    {
                                        drarr = dtOutput.Select("Area_GId= '" + dr["Area_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Area_Name"].ToString();
                                        }
                                        break;
                                    }
                                case Enum.CodeListType.Domain:
                                    break;
                                case Enum.CodeListType.Source:
                                    {
                                        drarr = dtOutput.Select("IC_GId= '" + dr["IC_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["IC_Name"].ToString();
                                        }
                                        break;
                                    }
                                case Enum.CodeListType.Age:
                                case Enum.CodeListType.Sex:
                                case Enum.CodeListType.Location:
                                    {
                                        // Age, Sex and Location rows are matched by Subgroup_GId
                                        // and take Subgroup_Name, while the Subgroup type uses
                                        // Subgroup_Val_GId and Subgroup_Val.
                                        drarr = dtOutput.Select("Subgroup_GId= '" + dr["Subgroup_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Subgroup_Name"].ToString();
                                        }
                                        break;
                                    }
                            }
                        }

                    }
                }

                // For Domain, dtRes is still null here and is passed as it is. defaultlngcode
                // tells the writer which language the base columns hold.
                generatedCL = CodeList.GenerateMultiLangCodeList(codeListType, dtRes, outputFolder, outputFileNameWithExtention, defaultlngcode);
            }
            catch (Exception Ex)
            {

            }

            return generatedCL;
        }

        /// <summary>
        /// Generates the language based code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="datatable">The datatable.</param>
        /// <param name="langCode">The lang code.</param>
        /// <param name="diConn">The DiConn.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="outputFileNameWithExtention">The output file name with extention.</param>
        /// <returns></returns>
        public string GenerateLanguageBasedCodeList(Enum.CodeListType codeListType, DataTable datatable, string langCode, DIConnection diConn, string outputFolder, string outputFileNameWithExtention)
        {
            // Follows the same flow as the database variant, but the base table is the caller's
            // datatable, which gets the language columns in place. langCode is the default
            // language whatever DIQueries holds. Age, Sex and Location have no case in either
            // switch, so their language columns are added but stay empty.
            string defaultlngcode = string.Empty;
            string currntlngcode = string.Empty;

            string strDBPath = string.Empty;
            string generatedCL = string.Empty;
            string rowFiterString = string.Empty;
            DataTable dtLanguages;
            DataTable dtOutput = null;
            DataTable dtRes;
            DataRow[] drarr;

            this.CodeList = new CodeList();

            if (DIQueries == null)
            {
                strDBPath = diConn.DIDataSetDefault();
                // langCode must be in the "_xx" form to match the "_" plus Language_Code values
                // built in the loop below.
                defaultlngcode = langCode;
                DIQueries = new DIQueries(strDBPath, defaultlngcode);
                currntlngcode = defaultlngcode;
            }
            else
            {
                // An existing DIQueries is kept unchanged, even when its language differs from
                // langCode.
                defaultlngcode = langCode;
                currntlngcode = defaultlngcode;
            }

            dtLanguages = diConn.DILanguages(diConn.DIDataSetDefault());
            dtRes = null;
            generatedCL = string.Empty;

            try
            {
                if (codeListType != Enum.CodeListType.Domain)
                {
                    // dtRes is the caller's table itself, so the added language columns stay on it
                    // after the call. Calling again with the same table fails at the first
                    // repeated column and returns an empty string.
                    dtRes = datatable;
                }

                foreach (DataRow drLng in dtLanguages.Rows)
                {
                    currntlngcode = "_" + drLng["Language_Code"].ToString();
                    if (currntlngcode != defaultlngcode && dtRes != null)
                    {
                       
                            // Built against the default dataset of diConn rather than the
                            // DIQueries field, so the stored queries do not take part in the
                            // lookups.
                            DIQueries queries = new DIQueries(diConn.DIDataSetDefault(), currntlngcode);
                            dtRes.Columns.Add(currntlngcode.TrimStart('_'));
                            switch (codeListType)
                            {
                                case Enum.CodeListType.Indicator:
                                    rowFiterString = queries.Indicators.GetIndicator(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light);
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                case Enum.CodeListType.Unit:
                                    rowFiterString = queries.Unit.GetUnit(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");

                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                case Enum.CodeListType.Subgroup:
                                    rowFiterString = queries.Subgroup.GetSubgroupVals(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                case Enum.CodeListType.Area:
                                    {
                                        rowFiterString = queries.Area.GetArea(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                        dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                        break;
                                    }
                                case Enum.CodeListType.Domain:
                                    break;
                                case Enum.CodeListType.Source:
                                    {
                                        rowFiterString = queries.Source.GetSource(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light, false);
                                        dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                        break;
                                    }
                            }

                            foreach (DataRow dr in dtRes.Rows)
                            {
                                switch (codeListType)
                                {
                                    case Enum.CodeListType.Indicator:
                                        drarr = dtOutput.Select("Indicator_GId= '" + dr["Indicator_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Indicator_Name"].ToString();
                                        }
                                        break;
                                    case Enum.CodeListType.Unit:
                                        drarr = dtOutput.Select("Unit_GId= '" + dr["Unit_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Unit_Name"].ToString();
                                        }
                                        break;
                                    case Enum.CodeListType.Subgroup:
                                        drarr = dtOutput.Select("Subgroup_Val_GId= '" + dr["Subgroup_Val_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Subgroup_Val"].ToString();
                                        }
                                        break;
                                    case Enum.CodeListType.Area:
                                        {
                                            drarr = dtOutput.Select("Area_GId= '" + dr["Area_GId"].ToString() + "'");
                                            if (drarr.Length > 0)
                                            {
                                                dr[currntlngcode.TrimStart('_')] = drarr[0]["Area_Name"].ToString();
                                            }
                                            break;
                                        }
                                    case Enum.CodeListType.Domain:
                                        break;
                                    case Enum.CodeListType.Source:
                                        {
                                            drarr = dtOutput.Select("IC_GId= '" + dr["IC_GId"].ToString() + "'");
                                            if (drarr.Length > 0)
                                            {
                                                dr[currntlngcode.TrimStart('_')] = drarr[0]["IC_Name"].ToString();
                                            }
                                            break;
                                        }
                                }
                            }
                        
                    }
                }

                // The caller's table, now carrying the language columns, is written with langCode
                // as the default language.
                generatedCL = CodeList.GenerateMultiLangCodeList(codeListType, dtRes, outputFolder, outputFileNameWithExtention, defaultlngcode);
            }
            catch (Exception Ex)
            {

            }

            return generatedCL;
        }

        /// <summary>
        /// Gets the LNG based code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="datatable">The datatable.</param>
        /// <param name="langCode">The lang code.</param>
        /// <param name="diConn">The DiConn.</param>
        /// <returns></returns>
        public CodeListType GetLngBasedCodeList(Enum.CodeListType codeListType, DataTable datatable, string langCode, DIConnection diConn)
        {
            // Fills the caller's table with language columns the same way the datatable variant of
            // GenerateLanguageBasedCodeList does. It then returns the code list built by
            // CodeList.GetMultiLangCodeList instead of writing a file, or null when anything
            // inside the try throws.
            CodeListType codelist = null;
            string defaultlngcode = string.Empty;
            string currntlngcode = string.Empty;

            string strDBPath = string.Empty;
            string rowFiterString = string.Empty;
            DataTable dtLanguages;
            DataTable dtOutput = null;
            DataTable dtRes;
            DataRow[] drarr;

            this.CodeList = new CodeList();

            if (DIQueries == null)
            {
                strDBPath = diConn.DIDataSetDefault();
                defaultlngcode = langCode;
                // The DIQueries built here keeps langCode as its language for later calls on this
                // instance.
                DIQueries = new DIQueries(strDBPath, defaultlngcode);
                currntlngcode = defaultlngcode;
            }
            else
            {
                defaultlngcode = langCode;
                currntlngcode = defaultlngcode;
            }

            dtLanguages = diConn.DILanguages(diConn.DIDataSetDefault());
            dtRes = null;


            try
            {
                if (codeListType != Enum.CodeListType.Domain)
                {
                    dtRes = datatable;
                }

                foreach (DataRow drLng in dtLanguages.Rows)
                {
                    currntlngcode = "_" + drLng["Language_Code"].ToString();
                    if (currntlngcode != defaultlngcode && dtRes != null)
                    {
                        DIQueries queries = new DIQueries(diConn.DIDataSetDefault(), currntlngcode);

                        // The column is added before the language's rows are read, so a failed
                        // query still leaves the empty column on the caller's table.
                        dtRes.Columns.Add(currntlngcode.TrimStart('_'));
                        switch (codeListType)
                        {
                            case Enum.CodeListType.Indicator:
                                rowFiterString = queries.Indicators.GetIndicator(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light);
                                dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                break;
                            case Enum.CodeListType.Unit:
                                rowFiterString = queries.Unit.GetUnit(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                break;
                            case Enum.CodeListType.Subgroup:
                                rowFiterString = queries.Subgroup.GetSubgroupVals(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                break;
                            case Enum.CodeListType.Area:
                                {
                                    rowFiterString = queries.Area.GetArea(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                }
                            case Enum.CodeListType.Domain:
                                break;
                            case Enum.CodeListType.Source:
                                {
                                    rowFiterString = queries.Source.GetSource(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light, false);

                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                }
                        }

                        foreach (DataRow dr in dtRes.Rows)
                        {
                            switch (codeListType)
                            {
                                case Enum.CodeListType.Indicator:
                                    drarr = dtOutput.Select("Indicator_GId= '" + dr["Indicator_GId"].ToString() + "'");
                                    if (drarr.Length > 0)
                                    {
                                        dr[currntlngcode.TrimStart('_')] = drarr[0]["Indicator_Name"].ToString();
                                    }
                                    break;
                                case Enum.CodeListType.Unit:
                                    drarr = dtOutput.Select("Unit_GId= '" + dr["Unit_GId"].ToString() + "'");
                                    if (drarr.Length > 0)
                                    {
                                        dr[currntlngcode.TrimStart('_')] = drarr[0]["Unit_Name"].ToString();
                                    }
                                    break;
                                case Enum.CodeListType.Subgroup:
                                    drarr = dtOutput.Select("Subgroup_Val_GId= '" + dr["Subgroup_Val_GId"].ToString() + "'");
                                    if (drarr.Length > 0)
                                    {
                                        dr[currntlngcode.TrimStart('_')] = drarr[0]["Subgroup_Val"].ToString();
                                    }
                                    break;
                                case Enum.CodeListType.Area:
                                    {
                                        drarr = dtOutput.Select("Area_GId= '" + dr["Area_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Area_Name"].ToString();
                                        }
                                        break;
                                    }
                                case Enum.CodeListType.Domain:
                                    break;
                                case Enum.CodeListType.Source:
                                    {
                                        drarr = dtOutput.Select("IC_GId= '" + dr["IC_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["IC_Name"].ToString();
                                        }
                                        break;
                                    }
                            }
                        }

                    }
                }

                // langCode is passed as given. The loop above compared it with underscored codes,
                // so the same underscored form reaches the builder.
                codelist = CodeList.GetMultiLangCodeList(codeListType, dtRes, langCode);
            }
            catch (Exception Ex)
            {

            }

            return codelist;
        }



        /// <summary>
        /// Gets the language based code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="elementNIds">The element n ids.</param>
        /// <param name="diConn">The DiConn.</param>
        /// <returns></returns>
        public CodeListType GetLanguageBasedCodeList(Enum.CodeListType codeListType, string elementNIds, DIConnection diConn)
        {
            // Reads the base rows from the database, filtered by elementNIds, adds and fills one
            // column per non-default language, and returns the list from GetMultiLangCodeList. It
            // returns null when anything inside the try throws. Unlike the datatable variants,
            // Age, Sex and Location are filled by Subgroup_GId from GetSubgroup.
            CodeListType codelist = null;
            string defaultlngcode = string.Empty;
            string currntlngcode = string.Empty;

            string strDBPath = string.Empty;
            string rowFiterString = string.Empty;
            DataTable dtLanguages;
            DataTable dtOutput = null;
            DataTable dtRes;
            DIQueries tempqueries;
            DataRow[] drarr;

            this.CodeList = new CodeList();

            if (DIQueries == null)
            {
                strDBPath = diConn.DIDataSetDefault();
                // When DIQueries is null, the default language is taken from the connection's
                // default dataset, and the new DIQueries is kept on the instance.
                defaultlngcode = diConn.DILanguageCodeDefault(strDBPath);
                DIQueries = new DIQueries(strDBPath, defaultlngcode);
                currntlngcode = defaultlngcode;
            }
            else
            {
                defaultlngcode = DIQueries.LanguageCode;
                currntlngcode = defaultlngcode;
            }

            dtLanguages = diConn.DILanguages(diConn.DIDataSetDefault());
            dtRes = null;
            
            try
            {
                if (codeListType != Enum.CodeListType.Domain)
                {
                    // elementNIds limits only the base rows; the per-language tables below are
                    // read in full and matched by GId.
                    dtRes = CodeList.GetDataTable(diConn, DIQueries, codeListType, elementNIds);
                }

                   
                foreach (DataRow drLng in dtLanguages.Rows)
                {
                    currntlngcode = "_" + drLng["Language_Code"].ToString();
                    if (currntlngcode != defaultlngcode && dtRes != null)
                    {
                       
                            // tempqueries targets one language at a time and is replaced on each
                            // pass.
                            tempqueries = new DIQueries(diConn.DIDataSetDefault(), currntlngcode);
                            dtRes.Columns.Add(currntlngcode.TrimStart('_'));
                            switch (codeListType)
                            {
                                case Enum.CodeListType.Indicator:
                                    rowFiterString = tempqueries.Indicators.GetIndicator(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light);
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                case Enum.CodeListType.Unit:
                                    rowFiterString = tempqueries.Unit.GetUnit(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                case Enum.CodeListType.Subgroup:
                                    rowFiterString = tempqueries.Subgroup.GetSubgroupVals(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                case Enum.CodeListType.Area:
                                    {
                                        rowFiterString = tempqueries.Area.GetArea(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                        dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                        break;
                                    }
                                case Enum.CodeListType.Domain:
                                    break;
                                case Enum.CodeListType.Source:
                                    {
                                        rowFiterString = tempqueries.Source.GetSource(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light, false);

                                        dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                        break;
                                    }
                                case Enum.CodeListType.Age:
                                case Enum.CodeListType.Sex:
                                case Enum.CodeListType.Location:
                                    {
                                        rowFiterString = tempqueries.Subgroup.GetSubgroup(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                        dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                        break;
                                    }

                            }

                            foreach (DataRow dr in dtRes.Rows)
                            {
                                switch (codeListType)
                                {
                                    case Enum.CodeListType.Indicator:
                                        drarr = dtOutput.Select("Indicator_GId= '" + dr["Indicator_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Indicator_Name"].ToString();
                                        }
                                        break;
                                    case Enum.CodeListType.Unit:
                                        drarr = dtOutput.Select("Unit_GId= '" + dr["Unit_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Unit_Name"].ToString();
                                        }
                                        break;
                                    case Enum.CodeListType.Subgroup:
                                        drarr = dtOutput.Select("Subgroup_Val_GId= '" + dr["Subgroup_Val_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Subgroup_Val"].ToString();
                                        }
                                        break;
                                    case Enum.CodeListType.Area:
                                        {
                                            drarr = dtOutput.Select("Area_GId= '" + dr["Area_GId"].ToString() + "'");
                                            if (drarr.Length > 0)
                                            {
                                                dr[currntlngcode.TrimStart('_')] = drarr[0]["Area_Name"].ToString();
                                            }
                                            break;
                                        }
                                    case Enum.CodeListType.Domain:
                                        break;
                                    case Enum.CodeListType.Source:
                                        {
                                            drarr = dtOutput.Select("IC_GId= '" + dr["IC_GId"].ToString() + "'");
                                            if (drarr.Length > 0)
                                            {
                                                dr[currntlngcode.TrimStart('_')] = drarr[0]["IC_Name"].ToString();
                                            }
                                            break;
                                        }
                                    case Enum.CodeListType.Age:
                                    case Enum.CodeListType.Sex:
                                    case Enum.CodeListType.Location:
                                        {
                                            drarr = dtOutput.Select("Subgroup_GId= '" + dr["Subgroup_GId"].ToString() + "'");
                                            if (drarr.Length > 0)
                                            {
                                                dr[currntlngcode.TrimStart('_')] = drarr[0]["Subgroup_Name"].ToString();
                                            }
                                            break;
                                        }
                                }
                            }
                        
                    }
                }

                // The builder is told which language the base columns hold through defaultlngcode,
                // not through a caller value.
                codelist = CodeList.GetMultiLangCodeList(codeListType, dtRes, defaultlngcode);
            }
            catch (Exception Ex)
            {

            }

            return codelist;
        }


        /// <summary>
        /// Returns every subgroup whose subgroup_type equals SGDimensionNID, sorted by
        /// Subgroup_Name, as a new table named Subgroup. If the filter or the sort throws, the
        /// unfiltered query result is returned; if the query itself fails, null is returned.
        /// </summary>
        private DataTable GetSGDimesionTableForCodeList(int SGDimensionNID, DIConnection dIConnection, DIQueries dIQueries)
        {
            //#3641 : Code List not exported for Age/Other disagg dimension 
            DataTable dTSubgroup = null;

            try
            {
                DataView dataView;
                DataTable dataTable;
                //here we are getting all the subgroups for a subgroup type

                string strQuery = dIQueries.Subgroup.GetSubgroup(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, "");
                // The query reads all subgroups; the filtering is done afterwards on the client
                // through the view.
                dTSubgroup = dIConnection.ExecuteDataTable(strQuery);
                dataView = dTSubgroup.DefaultView;
                // where SGDimension NID = subgroup.Subgroup_type
                dataView.RowFilter = "subgroup_type=" + SGDimensionNID.ToString();
                dataView.Sort = "Subgroup_Name";
                // ToTable copies only the rows the view shows, in its sort order, so the returned
                // table does not depend on the view afterwards.
                dataTable = dataView.ToTable("Subgroup");
                dTSubgroup = dataTable;

            }
            catch (Exception Ex)
            {

            }

            return dTSubgroup;
        }

        /// <summary>
        /// Gets the subgroup dimesion code list.
        /// </summary>
        /// <param name="SGDimensionNId">The SG dimension n id.</param>
        /// <param name="elementNIds">The element n ids.</param>
        /// <param name="diConn">The DiConn.</param>
        /// <returns></returns>
        public CodeListType GetSubgroupDimesionCodeList(int SGDimensionNId, string elementNIds, DIConnection diConn)
        {
            // Builds a multilingual code list for one subgroup dimension. It takes the subgroups
            // of that type in the default language and adds one column per other language filled
            // by Subgroup_GId. The list is built with the Age type, and its id and first name are
            // then set from the dimension's type name. It returns null when it fails before the
            // list exists.
            CodeListType codelist = null;
            string defaultlngcode = string.Empty;
            string currntlngcode = string.Empty;

            string strDBPath = string.Empty;
            DataTable dtLanguages;
            DataTable dtOutput = null;
            DataTable dtRes;
            DIQueries tempqueries;
            DataRow[] drarr;
            string strSGType = string.Empty;

            this.CodeList = new CodeList();

            if (DIQueries == null)
            {
                strDBPath = diConn.DIDataSetDefault();
                defaultlngcode = diConn.DILanguageCodeDefault(strDBPath);
                DIQueries = new DIQueries(strDBPath, defaultlngcode);
                currntlngcode = defaultlngcode;
            }
            else
            {
                defaultlngcode = DIQueries.LanguageCode;
                currntlngcode = defaultlngcode;
            }

            dtLanguages = diConn.DILanguages(diConn.DIDataSetDefault());
            dtRes = null;
            try
            {
                // Only the dimension NId selects the rows here, using the DIQueries field set
                // above.
                dtRes = GetSGDimesionTableForCodeList(SGDimensionNId, diConn, DIQueries);

                foreach (DataRow drLng in dtLanguages.Rows)
                {
                    currntlngcode = "_" + drLng["Language_Code"].ToString();
                    // There is no null test on dtRes here. If the table lookup returned null, the
                    // first non-default language throws and null is returned.
                    if (currntlngcode != defaultlngcode)
                    {
                        tempqueries = new DIQueries(diConn.DIDataSetDefault(), currntlngcode);
                        dtRes.Columns.Add(currntlngcode.TrimStart('_'));
                        elementNIds = tempqueries.Subgroup.GetSubgroup(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                        dtOutput = diConn.ExecuteDataTable(elementNIds);
                        foreach (DataRow dr in dtRes.Rows)
                        {
                            // Each subgroup is matched by Subgroup_GId in this language's full
                            // subgroup table; a code missing there keeps no name in that
                            // language's column.
                            drarr = dtOutput.Select("Subgroup_GId= '" + dr["Subgroup_GId"].ToString() + "'");
                            if (drarr.Length > 0)
                            {
                                dr[currntlngcode.TrimStart('_')] = drarr[0]["Subgroup_Name"].ToString();
                            }

                        }
                    }
                }
                // Age is passed whatever the dimension is; the id and the first name are
                // overwritten below.
                codelist = CodeList.GetMultiLangCodeList(Enum.CodeListType.Age, dtRes, defaultlngcode);

                // dtRes is reused to look up the subgroup type row by its NId.
                dtRes = diConn.ExecuteDataTable(DIQueries.SubgroupTypes.GetSubgroupTypes(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.NID_FIELD, "" + SGDimensionNId));
                strSGType = "";
                if (dtRes.Rows.Count > 0)
                {
                    strSGType = Convert.ToString(dtRes.Rows[0]["Subgroup_Type_Name"]);
                }

                // For example, a type name of "Age" gives the id "CL_Age". When no type row is
                // found, the id becomes "CL_" and the name is empty.
                codelist.Id = "CL_" + strSGType;
                // Names[0] must exist. If the builder added no name, this throws, and the list is
                // returned with its new id but its name unchanged.
                codelist.Names[0].Text = strSGType;
            }

            catch (Exception Ex)
            {

            }

            return codelist;
        }

        #endregion

        /// <summary>
        /// Generates the language based code list.
        /// </summary>
        /// <param name="codeListType">Type of the code list.</param>
        /// <param name="elementNIds">The element n ids.</param>
        /// <param name="diConn">The diConn.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="outputFileNameWithExtention">The output file name with extention.</param>
        /// <returns></returns>
        public string GenerateLanguageBasedCodeList(Enum.CodeListType codeListType, string elementNIds, DIConnection diConn, string outputFolder, string outputFileNameWithExtention)
        {
            // Writes the same multilingual code list that GetLanguageBasedCodeList returns: base
            // rows read with elementNIds, plus one filled column per non-default language.
            // GenerateMultiLangCodeList writes it and returns the path, or an empty string comes
            // back when anything inside the try throws.
            string defaultlngcode = string.Empty;
            string currntlngcode = string.Empty;

            string strDBPath = string.Empty;
            string generatedCL = string.Empty;
            string rowFiterString = string.Empty;
            DataTable dtLanguages;
            DataTable dtOutput = null;
            DataTable dtRes;
            DataRow[] drarr;

            this.CodeList = new CodeList();

            if (DIQueries == null)
            {
                strDBPath = diConn.DIDataSetDefault();
                defaultlngcode = diConn.DILanguageCodeDefault(strDBPath);
                DIQueries = new DIQueries(strDBPath, defaultlngcode);
                currntlngcode = defaultlngcode;
            }
            else
            {
                defaultlngcode = DIQueries.LanguageCode;
                currntlngcode = defaultlngcode;
            }

            dtLanguages = diConn.DILanguages(diConn.DIDataSetDefault());
            dtRes = null;
            generatedCL = string.Empty;

            try
            {
                if (codeListType != Enum.CodeListType.Domain)
                {
                    // Domain skips the base read, so no language columns are built for it and the
                    // writer receives a null table.
                    dtRes = CodeList.GetDataTable(diConn, DIQueries, codeListType, elementNIds);
                }

                foreach (DataRow drLng in dtLanguages.Rows)
                {
                    currntlngcode = "_" + drLng["Language_Code"].ToString();
                    if (currntlngcode != defaultlngcode && dtRes != null)
                    {
                        DIQueries queries = new DIQueries(diConn.DIDataSetDefault(), currntlngcode);
                        dtRes.Columns.Add(currntlngcode.TrimStart('_'));
                        switch (codeListType)
                        {
                            case Enum.CodeListType.Indicator:
                                rowFiterString = queries.Indicators.GetIndicator(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light);
                                dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                break;
                            case Enum.CodeListType.Unit:
                                rowFiterString = queries.Unit.GetUnit(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                break;
                            case Enum.CodeListType.Subgroup:
                                rowFiterString = queries.Subgroup.GetSubgroupVals(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                break;
                            case Enum.CodeListType.Area:
                                {
                                    rowFiterString = queries.Area.GetArea(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                }
                            case Enum.CodeListType.Domain:
                                break;
                            case Enum.CodeListType.Source:
                                {
                                    rowFiterString = queries.Source.GetSource(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ", GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light, false);

                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                }
                                case Enum.CodeListType.Age:
                                case Enum.CodeListType.Sex:
                                case Enum.CodeListType.Location:
                                {
                                    rowFiterString = queries.Subgroup.GetSubgroup(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.All, " ");
                                    dtOutput = diConn.ExecuteDataTable(rowFiterString);
                                    break;
                                }

                        }
                        // Rows of a code missing from this language's table keep DBNull in that
                        // language's column.
                        foreach (DataRow dr in dtRes.Rows)
                        {
                            switch (codeListType)
                            {
                                case Enum.CodeListType.Indicator:
                                    drarr = dtOutput.Select("Indicator_GId= '" + dr["Indicator_GId"].ToString() + "'");
                                    if (drarr.Length > 0)
                                    {
                                        dr[currntlngcode.TrimStart('_')] = drarr[0]["Indicator_Name"].ToString();
                                    }
                                    break;
                                case Enum.CodeListType.Unit:
                                    drarr = dtOutput.Select("Unit_GId= '" + dr["Unit_GId"].ToString() + "'");
                                    if (drarr.Length > 0)
                                    {
                                        dr[currntlngcode.TrimStart('_')] = drarr[0]["Unit_Name"].ToString();
                                    }
                                    break;
                                case Enum.CodeListType.Subgroup:
                                    drarr = dtOutput.Select("Subgroup_Val_GId= '" + dr["Subgroup_Val_GId"].ToString() + "'");
                                    if (drarr.Length > 0)
                                    {
                                        dr[currntlngcode.TrimStart('_')] = drarr[0]["Subgroup_Val"].ToString();
                                    }
                                    break;
                                case Enum.CodeListType.Area:
                                    {
                                        drarr = dtOutput.Select("Area_GId= '" + dr["Area_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Area_Name"].ToString();
                                        }
                                        break;
                                    }
                                case Enum.CodeListType.Domain:
                                    break;
                                case Enum.CodeListType.Source:
                                    {
                                        drarr = dtOutput.Select("IC_GId= '" + dr["IC_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["IC_Name"].ToString();
                                        }
                                        break;
                                    }
                                case Enum.CodeListType.Age:
                                case Enum.CodeListType.Sex:
                                case Enum.CodeListType.Location:
                                    {
                                        drarr = dtOutput.Select("Subgroup_GId= '" + dr["Subgroup_GId"].ToString() + "'");
                                        if (drarr.Length > 0)
                                        {
                                            dr[currntlngcode.TrimStart('_')] = drarr[0]["Subgroup_Name"].ToString();
                                        }
                                        break;
                                    }
                            }
                        }

                    }
                }

                // The default language passed here is the one the base rows were read in, taken
                // from DIQueries or from the connection.
                generatedCL = CodeList.GenerateMultiLangCodeList(codeListType, dtRes, outputFolder, outputFileNameWithExtention, defaultlngcode);
            }
            catch (Exception Ex)
            {

            }

            return generatedCL;
        }

        /// <summary>
        /// Generates the hierarchical code list for IUS.
        /// </summary>
        /// <param name="datatable">The datatable.</param>
        /// <param name="langCode">The lang code.</param>
        /// <param name="diConn">The DiConn.</param>
        /// <param name="outputFolder">The output folder.</param>
        /// <param name="outputFileNameWithExtention">The output file name with extention.</param>
        /// <returns></returns>
        public string GenerateHierarchicalCodeListForIUS(DataTable datatable, string langCode, DIConnection diConn, string outputFolder, string outputFileNameWithExtention)
        {
            //here datatable contains columns with indicatorid unitid subgroup valid only.
            // hierarchy will be based only on indicator unit sg
            //Here output xml is a consolidated cl
            //code lists are linked as external references

            string path = string.Empty;
            // Create empty structure
            string ID = "CL_IUS";
            // Writes one structure holding two parts. The first is three code lists with no codes,
            // marked as external references to Indicator.xml, Unit.xml and Subgroup.xml. The
            // second is the hierarchical list CL_IUS, with one hierarchy per input row pointing at
            // one code in each list through the INDICATOR, UNIT and SUBGROUP aliases. Nothing here
            // catches exceptions, so failures reach the caller.
            string indicID = "CL_INDICATOR";
            string unitID = "CL_UNIT";
            string sgID = "CL_SUBGROUP";
            string indicalias = "INDICATOR";
            string unitalias = "UNIT";
            string sgalias = "SUBGROUP";
            
            string agencyID = "DI";
            string hierarchyid = "Hierarchy";
            string indicaturi = "Indicator.xml";
            string uniturl = "Unit.xml";
            string sgurl = "Subgroup.xml";
            Structure structure = new Structure();

            // generate header for structure
            structure.Header = CodeList.GetHeaderForStructure();

            // CodeLists
            CodeListsType codeLists = new CodeListsType(CODELISTS);

            XmlObjectCollection<CodeListType> codelistCollection = codeLists.CodeLists;

            // Add codelist for in structure compoent remove the hirarchical code list
            codelistCollection.Add(GetCodeListForHierarchicalCL("Indicator",indicID, "DI", true,indicaturi));
            codelistCollection.Add(GetCodeListForHierarchicalCL("Unit", unitID, "DI", true,uniturl));
            codelistCollection.Add(GetCodeListForHierarchicalCL("Subgroup", sgID, "DI", true,sgurl));
            // next step create hirarchicalcodelists and add it to the structure
            HierarchicalCodelistsType hierarchicallcodelists = new HierarchicalCodelistsType();

            XmlObjectCollection<HierarchicalCodelistType> hierarchicalCollection = hierarchicallcodelists.HierarchicalCodelists;

            // A single hierarchical list collects every hierarchy and is added to its collection
            // only after the loop.
            HierarchicalCodelistType hierarchicalcodelist = new HierarchicalCodelistType(Constants.HIERARCH_CODELIST);
            hierarchicalcodelist.Id = ID;
            hierarchicalcodelist.AgencyID = agencyID;
            TextType textHierar = new TextType(Constants.NAME);
            textHierar.Text = "IUS CODELIST";
            hierarchicalcodelist.Names.Add(textHierar);
            XmlObjectCollection<CodelistRefType> collectionOfCodelistref = hierarchicalcodelist.CodelistRefs;
            collectionOfCodelistref.Add(GetCodeListRef(indicID,agencyID,"INDICATOR"));
            collectionOfCodelistref.Add(GetCodeListRef(unitID, agencyID, "UNIT"));
            collectionOfCodelistref.Add(GetCodeListRef(sgID, agencyID, "SUBGROUP"));

            // datatable must contain Indicator_GId, Unit_GId, Subgroup_Val_GId, Indicator_Name and
            // Unit_Name; a missing column throws to the caller.
            foreach(DataRow dr in datatable.Rows)
            {
                HierarchyType hierarchy = new HierarchyType(hierarchyid);
                // For example, a row with Indicator_GId "I1", Unit_GId "U1" and Subgroup_Val_GId
                // "S1" gives the hierarchy id "I1_U1_S1". Repeated rows give hierarchies with the
                // same id.
                hierarchy.Id = dr["Indicator_GId"] + "_" + dr["Unit_GId"] + "_" + dr["Subgroup_Val_GId"];
                TextType textH = new TextType(Constants.NAME);
                // The name joins the indicator and unit names with the subgroup value's GId, not
                // its name, for example "Births_Number_S1".
                textH.Text = dr["Indicator_Name"] + "_" + dr["Unit_Name"] + "_" + dr["Subgroup_Val_GId"];
                hierarchy.Names.Add(textH);
                // Each hierarchy holds exactly three code refs, one per alias, in the order
                // indicator, unit, subgroup.
                hierarchy.CodeRefs.Add(GetCodeRef(indicalias,dr["Indicator_GId"].ToString()));
                hierarchy.CodeRefs.Add(GetCodeRef(unitalias, dr["Unit_GId"].ToString()));
                hierarchy.CodeRefs.Add(GetCodeRef(sgalias, dr["Subgroup_Val_GId"].ToString()));
                hierarchicalcodelist.Hierarchys.Add(hierarchy);
            }

            hierarchicalCollection.Add(hierarchicalcodelist);
            // Both collections are attached only after every hierarchy has been added.
            structure.CodeLists = codeLists;
            structure.HierarchicalCodelists = hierarchicallcodelists;
            // Create final file path
            path = System.IO.Path.Combine(outputFolder, outputFileNameWithExtention);

            // write xml to given file, with information which has been provided.
            structure.ToXmlFile(path, true, Formatting.Indented, Encoding.UTF8, EOLType.Windows);

            return path;
        }

        /// <summary>
        /// Validates the SDMX data file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="XSDFilePath">The XSD file path.</param>
        /// <returns></returns>
        public bool ValidateSdmxDataFile(string filePath, string XSDFilePath)
        {
            // Reads the whole file through a schema-validating reader. No ValidationEventHandler
            // is attached, so the first validation or XML error throws and the result is false. A
            // schema that cannot be loaded throws from Add, outside the try, and reaches the
            // caller.
            bool isValid = false;
            XmlTextReader tr = new XmlTextReader(filePath);

            //Create the XML Validating Reader
            System.Xml.XmlValidatingReader vr = new XmlValidatingReader(tr);
            // The reader keeps its default resolver: under Mono a null resolver leaves it without
            // the schema added below, and every file passed.
           
            //Set the validation type to Schema
            vr.ValidationType = ValidationType.Schema;
           
            XmlSchemaCollection schemacollection = new XmlSchemaCollection();
            // The XSD is registered under the SDMX message namespace, so the file's root elements
            // must use that namespace to be checked against it.
            schemacollection.Add("http://www.SDMX.org/resources/SDMXML/schemas/v2_0/message", XSDFilePath);

          
            vr.Schemas.Add(schemacollection);

           
            try
            {
                // The loop body is empty: reading to the end is what drives the validation.
                while (vr.Read())
                {
                }
                isValid = true;
            }
            catch (Exception Ex)
            {
                isValid = false;
            }
            finally
            {
                //Close the reader
                vr.Close();
            }
            // The reader is closed in the finally block on both outcomes, so the file is released
            // before the result is returned.
            return isValid;
        }

        /// <summary>
        /// Validates the XML against schema.
        /// </summary>
        /// <param name="XMLPath">The XML path.</param>
        /// <param name="XSDPath">The XSD path.</param>
        /// <returns></returns>
        public bool ValidateXmlAgainstSchema(string XMLPath, string XSDPath)
        {
            // Uses the same read-through validation as ValidateSdmxDataFile, but registers the
            // schema under a different SDMX namespace. It returns true only when the whole
            // document reads without an exception.
            bool isValid = false;
            XmlTextReader tr = new XmlTextReader(XMLPath);

            //Create the XML Validating Reader
            System.Xml.XmlValidatingReader vr = new XmlValidatingReader(tr);

            //Set the validation type to Schema
            vr.ValidationType = ValidationType.Schema;

            XmlSchemaCollection schemacollection = new XmlSchemaCollection();
            schemacollection.Add("http://www.SDMX.org/resources/SDMXML/schemas/draft/SDMXML", XSDPath);


            vr.Schemas.Add(schemacollection);


            try
            {
                while (vr.Read())
                {
                }
                isValid = true;
            }
            catch (Exception Ex)
            {
                isValid = false;
            }
            finally
            {
                //Close the reader
                vr.Close();
            }
            return isValid;
        }

        /// <summary>
        /// Readers the settings_ validation event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The args.</param>
        private void ReaderSettings_ValidationEventHandler(object sender, ValidationEventArgs args)
        {
            string error = "Line: " + XMLReader.ToString() + " - Position: " + XMLReader.Value.ToString() + " - " + args.Message;
        }
        /// <summary>
        /// Signature of NotifyProgress. RecordNo is the running count of rows turned into
        /// observations, starting at 1 and never reset within a write.
        /// </summary>
        public delegate void Notify(int RecordNo);
        /// <summary>
        /// Signature of NotifyIndicator, which receives the underscore-joined label built for each
        /// series.
        /// </summary>
        public delegate void NotifyIndicatorName(string IndicatorName);
        /// <summary>
        /// This is Generic funtion which Creates SDMX Metadata
        /// It needs Metadata XMLString Built from GaltaRio End
        /// </summary>
        /// <param name="metadataContent"></param>
        /// <param name="OutputFileName"></param>
        /// <param name="outputFolder"></param>
        public void GenerateMetaData(string metadataContent, string OutputFileName, string outputFolder)
        {
            // Writes metadataContent unchanged to outputFolder joined with OutputFileName,
            // replacing any existing file; StreamWriter uses UTF-8 without a byte order mark by
            // default. Any error, including a missing folder, is caught, and nothing is reported.
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Path.Combine(outputFolder, OutputFileName));
                sw.Write(metadataContent);
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Public entry point for data messages. It returns the written path, or an empty string
        /// when the table cannot be written, and SilentExportDataML treats a non-empty string as
        /// success.
        /// </summary>
        public string GenerateDataML(DataTable dataTable, string outputFolder, string outputFileNameWithExtention)
        {
            string path = string.Empty;
           
            try
            {
                //Create final file
                path = AdaptorGenerateDataML(dataTable, outputFolder, outputFileNameWithExtention);
            }
            catch (Exception ex)
            {
            }
            return path;
        }

        /// <summary>
        /// Imports one SDMX data file into the connected database and returns four tables of
        /// indicators, units, subgroup values and areas that the import did not match. For an
        /// Access database, the database file is first copied into TempFolderPath. When
        /// StartImportProcess returns false, the result has no tables and no data values are
        /// imported.
        /// </summary>
        public System.Data.DataSet ImportOnlineSDMXData(string sdmxDataFilePath, DIConnection diConnection, string TempFolderPath, string dBPrefix, string langCode) 
        {
            string retPath = string.Empty;
            string path = string.Empty;
   
            System.Data.DataSet resultDataSet = new System.Data.DataSet();
            // Both values are normalised to the "prefix_" and "_lang" forms before they reach the
            // import, for example "UT" and "en" become "UT_" and "_en".
            dBPrefix = CheckandAddUnderscoreToDbPrefix(dBPrefix);
            langCode = CheckandAddUnderscoreToLangCode(langCode);

            // ImportUtility holds static state; the list is emptied first so that files of
            // earlier calls in the same process are not imported again.
            ImportUtility.DIImportSourceType = DIImportFileType.SDMX_XML;
            ImportUtility.SourceFileList.Clear();
            ImportUtility.SourceFileList.Add(sdmxDataFilePath);
            // TargetFile is the database name from the connection; for Access it is used below as
            // a file path.
            ImportUtility.TargetFile = diConnection.ConnectionStringParameters.DbName;

            // Only Access databases are copied; other server types skip this block.
            if(diConnection.ConnectionStringParameters.ServerType == DIServerType.Access)
            {
                // The copy keeps the database's file name inside TempFolderPath. An existing copy
                // is deleted first, because File.Copy without overwrite throws when the target
                // exists. If the delete fails, the Copy throws to the caller.
                string filepath = System.IO.Path.Combine(TempFolderPath, System.IO.Path.GetFileName(ImportUtility.TargetFile));
                try 
                {            
                    if (System.IO.File.Exists(filepath))
                    {
                        System.IO.File.Delete(filepath);
                    }
                }
                catch (Exception ex) 
                {
                }
                System.IO.File.Copy(ImportUtility.TargetFile, filepath);
            }

            // Initiate Import Process
            //Use TempFolderPath instead of Application.StartupPath for SDMX import in online mode
            ImportUtility.DAImport = GaltaRio.Lib.DI_LibBAL.Import.DAImport.DIDataFactory.CreateInstance(DIImportFileType.SDMX_XML, ImportUtility.SourceFileList, TempFolderPath, diConnection, dBPrefix, langCode);
            bool flag = ImportUtility.DAImport.StartImportProcess();
          
            if (flag == false)
            {
                ImportUtility.NidsUpdateRequired = false;
            }
            else
            {
                ImportUtility.NidsUpdateRequired = true;

                // These are the importer's own tables, renamed and moved into the result. A
                // DataTable can belong to only one DataSet, so Add throws if one already belongs
                // to another.
                DataTable indicatorTable = ImportUtility.DAImport.RequiredDIElements[RequiredDIElementsType.Indicator].UnmatchedElementsTable;
                DataTable unitTable = ImportUtility.DAImport.RequiredDIElements[RequiredDIElementsType.Unit].UnmatchedElementsTable;
                DataTable subgroupValTable = ImportUtility.DAImport.RequiredDIElements[RequiredDIElementsType.Subgroup_Val].UnmatchedElementsTable;
                DataTable areaTable = ImportUtility.DAImport.RequiredDIElements[RequiredDIElementsType.Area].UnmatchedElementsTable;

                indicatorTable.TableName = Constants.UNMATCHED_INDICATOR;
                unitTable.TableName = Constants.UNMATCHED_UNIT;
                subgroupValTable.TableName = Constants.UNMATCHED_SUBGROUPVAL;
                areaTable.TableName = Constants.UNMATCHED_AREA;

                resultDataSet.Tables.Add(indicatorTable);
                resultDataSet.Tables.Add(unitTable);
                resultDataSet.Tables.Add(subgroupValTable);
                resultDataSet.Tables.Add(areaTable);
               
                // Data values are imported only after the unmatched tables have been collected;
                // the returned tables are the same objects the importer holds.
                ImportUtility.DAImport.ImportDataValue();
            }

            // Dispose runs whether or not the import started.
            ImportUtility.DAImport.Dispose();
            return resultDataSet;
        }

        #endregion


        #region Event memeber variables
        /// <summary>
        /// Raised by both data writers once per row, carrying the running row count.
        /// </summary>
        public event Notify NotifyProgress;

        /// <summary>
        /// Raised once per series, before its rows are turned into observations.
        /// </summary>
        public event NotifyIndicatorName NotifyIndicator;
        #endregion

        #region Added for loading SDMX code List

        /// <summary>
        /// Method that returns DataSet having session CodeList contents based on given Code List file
        /// </summary>
        /// <param name="filePath">Code List XML file path</param>
        /// <returns>Gets the code list table.</returns>
        public System.Data.DataSet GetCodeListTable(string filePath)
        {
            // Reads a code list file into a temporary DataSet and reshapes it: the indicator list
            // goes through LoadCodeListForIndicator and every other type through LoadCodeList. Any
            // exception, from reading the file to reshaping it, leaves the empty DataSet created
            // first.
            System.Data.DataSet dataset = new System.Data.DataSet();
            Enum.CodeListType codetype;
            System.Data.DataSet tempset = new System.Data.DataSet();
            try
            {
               
                tempset.ReadXml(filePath);
                // The type comes from CodelistDictionary.CodeListFactory, keyed by the id of the
                // first CodeList row, so only the first code list in a file decides how the whole
                // file is read.
                codetype = CodelistDictionary.CodeListFactory[tempset.Tables[CODELIST].Rows[0]["id"].ToString()];
                if (codetype == Enum.CodeListType.Indicator)
                {
                    dataset = LoadCodeListForIndicator(tempset);
                }
                else
                {
                    dataset = LoadCodeList(tempset);
                }

            }
            catch (Exception Ex)
            {
            }

             return dataset;
        }

        public System.Data.DataSet GetCodeListTableForIUS(string filePath)
        {
            //here we should get codelist along with hierarchical list
            System.Data.DataSet dataset = new System.Data.DataSet();
            // Reads a hierarchical code list file and returns one Description table with a row per
            // hierarchy: its id and the indicator, unit and subgroup value GIds from its code
            // refs. Any exception returns the empty DataSet created first.
            string hierarchcoderef = "Hierarchy_CodeRef";
            string alias_INDC = "INDICATOR";
            string alias_UNIT = "UNIT";
            string alias_SG = "SUBGROUP";
            string codeid = "CodeID";
            string id = "Id";
            System.Data.DataSet tempset = new System.Data.DataSet();
            DataTable dtnew = new DataTable(DESCRIPTION);
            try
            {

                tempset.ReadXml(filePath);
                DataTable codetable = tempset.Tables["hierarchy"];
  
                dtnew.Columns.Add(id);
                dtnew.Columns.Add("Indicator_GId");
                dtnew.Columns.Add("Unit_GId");
                dtnew.Columns.Add("Subgroup_Val_GId");
                foreach (DataRow drcode in codetable.Rows)
                {
                    DataRow drhier = dtnew.NewRow();
                    drhier[id] = drcode["id"].ToString();
                    // The relation is found by its name. Each code ref's first column holds its
                    // alias, compared in upper case, so "indicator" and "INDICATOR" both match.
                    DataRow[] childRows = drcode.GetChildRows(tempset.Relations[hierarchcoderef]);
                    foreach (DataRow dr in childRows)
                    {
                        // A code ref with any other alias is ignored. A hierarchy that lacks one
                        // of the three aliases keeps DBNull in that column.
                        if (dr[0].ToString().ToUpper() == alias_INDC)
                           { drhier["Indicator_GId"] = dr[codeid].ToString(); }
                        else if (dr[0].ToString().ToUpper() == alias_UNIT)
                           { drhier["Unit_GId"] = dr[codeid].ToString(); }
                        else if (dr[0].ToString().ToUpper() == alias_SG)
                           { drhier["Subgroup_Val_GId"] = dr[codeid].ToString(); }
                        
                    }
                    // The row is added even when none of its code refs matched, so every hierarchy
                    // in the file gives exactly one row.
                    dtnew.Rows.Add(drhier);
                }
                dtnew.AcceptChanges();
                dataset.Tables.Add(dtnew);


            }
            catch (Exception Ex)
            {
            }

           
            return dataset;
        }


        public DataTable GetSdmxDataTable(string filePath)
        {

            // Reads a data file and returns the distinct DI_INDICATOR values of its Series rows as
            // a one-column table named IndicatorGids; three series with indicators I1, I1 and I2
            // give rows I1 and I2. A file that cannot be read, or that has no Series table or no
            // such column, gives an empty unnamed table.
            DataTable dataTable = new DataTable();
            
            string retvalue = "Series";
            string retvalueDIindicator = "DI_INDICATOR";
            string uniqid = "IndicatorGids";
        
            System.Data.DataSet tempset = new System.Data.DataSet();
            try
            {

                tempset.ReadXml(filePath);
                dataTable = tempset.Tables[retvalue].DefaultView.ToTable(uniqid, true, new string[] { retvalueDIindicator });
              
            }
            catch (Exception Ex)
            {
            }


            return dataTable;
        }


        #endregion


        /// <summary>
        /// Silents the export data ML file with SDMX format.
        /// It chcks the dataview for valid columns before generating data ML file
        /// </summary>
        /// <param name="desDataView"></param>
        /// <param name="SDMXFileNameWPath"></param>
        /// <returns></returns>
        public bool SilentExportDataML(DataView desDataView, string SDMXFileNameWPath)
        {
            // Checks the view with IsValidDataViewForSDMXDataExport, then writes the rows the view
            // shows, with its filter and sort applied, as a data message. The message goes to
            // SDMXFileNameWPath, split into its folder and file name. The result is false for an
            // invalid view or when anything throws.
            bool retVal = false;
            try
            {
                if (IsValidDataViewForSDMXDataExport(desDataView))
                {
                    //Generate SDMX - Message XML Export
                    System.Data.DataTable dt = desDataView.ToTable();
                    // GenerateDataML returns an empty string on failure, so a non-empty path is
                    // the test for success.
                    retVal = !string.IsNullOrEmpty(this.GenerateDataML(dt, System.IO.Path.GetDirectoryName(SDMXFileNameWPath), System.IO.Path.GetFileName(SDMXFileNameWPath)));
                }
                else
                { retVal = false; }
            }

            catch (Exception ex)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Silents the export code list.
        /// </summary>
        /// <param name="dataView"></param>
        /// <param name="SDMXFileNameWPath"></param>
        /// <returns></returns>
        public bool SilentExportIndicatorCodeList(DataView dataView, string SDMXFileNameWPath)
        {
            // Requires the Indicator_GId, Indicator_Name and Indicator_Global columns. The
            // distinct triples form the table written as the indicator code list, whose language
            // comes from DIQueries or falls back to "en". The result is true unless writing
            // throws.
            bool retVal = false;
            try
            {
                if (dataView.Table.Columns.Contains("Indicator_GId") && dataView.Table.Columns.Contains("Indicator_Name") && dataView.Table.Columns.Contains("Indicator_Global"))
                {
                    //Code List XML - Export
                    this.GenerateCodeList(Enum.CodeListType.Indicator, dataView.ToTable(true, "Indicator_GId", "Indicator_Name", "Indicator_Global"),System.IO.Path.GetDirectoryName(SDMXFileNameWPath), System.IO.Path.GetFileName(SDMXFileNameWPath));
                    retVal = true;
                }
                else
                { retVal = false; }
            }

            catch (Exception ex)
            {
                retVal = false;
            }

            return retVal;

        }

        /// <summary>
        /// Determines whether [is valid data view for SDMX data export] [the specified desdataview].
        /// </summary>
        /// <param name="desDataview"></param>
        /// <returns></returns>
        public static bool IsValidDataViewForSDMXDataExport(DataView desDataview)
        {
            // True only for a non-null view whose table has all nine listed columns. The && before
            // the group returns false for a null view before Table is touched. The single & inside
            // the group evaluates every Contains test, but the result is the same as with &&.
            bool retVal = false;

            if ((desDataview != null) &&
               ((desDataview.Table.Columns.Contains("Indicator_GId")) &
               (desDataview.Table.Columns.Contains("Unit_GId")) &
               (desDataview.Table.Columns.Contains("Subgroup_Val_GId")) &
               (desDataview.Table.Columns.Contains("TimePeriod")) &
               (desDataview.Table.Columns.Contains("Area_ID")) &
               (desDataview.Table.Columns.Contains("Data_Value")) &
               (desDataview.Table.Columns.Contains("IC_Name")) &
               (desDataview.Table.Columns.Contains("FootNote")) &
               (desDataview.Table.Columns.Contains("Data_Denominator"))))         
            {
                retVal = true;
            }

            return retVal;
        }
    }
}
