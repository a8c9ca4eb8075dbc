/*
 * Loads goods lines from an Excel sheet or a delimited text file, checks each line against goods,
 * barcode and color data, and turns the accepted lines into detail rows for several kinds of
 * bills. Both import paths build a DataTable whose column names are the grid captions, and
 * ImportDataTable validates it, appends accepted rows as StoIoDetail to the shared List and lists
 * rejected rows with their reasons. The static Show* methods open the dialog modally and only read
 * or convert List after Confirm closes it with OK. For stock bills they set Action, and for PI and
 * PR also BillDate, before ConvertToStoIoDetailList, which fills stock and prices through
 * GetPriceAndStockNew and only then computes amounts and tax.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;


namespace GARTEDOR.SelectData
{
    /// <summary>
    /// Import dialog for goods lines. Rows are checked against goods and barcode data fetched by
    /// goods number, and accepted rows collect in List. The static Show* methods open the dialog
    /// and, on OK, convert List into the line type of the target bill.
    /// </summary>
    public class GoodsDetailListImportForm : SingleBaseForm
    {
        #region 初始化
        /// <summary>
        /// Builds the grid and its columns only. List is not bound to the grid until the first
        /// import calls BindUI, so the dialog opens with no rows.
        /// </summary>
        public GoodsDetailListImportForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 业务
        /// <summary>
        /// Holds only rows that passed validation. Each import appends to it, so importing twice in
        /// one session adds both files' rows.
        /// </summary>
        private StoIoDetailList List = new StoIoDetailList();

        /// <summary>
        /// Replaced by GetGoodsAndtBarcodeList on every import. It becomes null if the reply's "货品"
        /// entry is not a GoodsList.
        /// </summary>
        private GoodsList GoodsList = new GoodsList();
        /// <summary>
        /// Replaced together with GoodsList on each successful fetch. ImportDataTable keys these
        /// records by goods number plus color, size and the three properties, so it can check a
        /// row's exact combination when barcode properties are on.
        /// </summary>
        private BarcodeList BarcodeList = new BarcodeList();
        /// <summary>
        /// Selects the pricing and stock branch in GetPriceAndStockNew. The Show* callers set it
        /// after the dialog closes and before conversion, because only conversion reads it.
        /// </summary>
        public IoType Action;
        /// <summary>
        /// Price date for supplier prices in the PI and PR branches. Only ShowPurchIn and
        /// ShowPurchReturn set it; elsewhere it stays at the DateTime default.
        /// </summary>
        DateTime BillDate;

        /// <summary>
        /// Bill kinds that decide how prices and stock are filled. The explicit values 0 to 6 keep
        /// the numbers stable if members are reordered.
        /// </summary>
        public enum IoType
        {
            /// <summary>
            /// Set by ShowPurchIn. GetPriceAndStockNew fetches supplier prices by BillDate in one
            /// batch and moves a file price from SalePrice into Price.
            /// </summary>
            PI = 0,
            /// <summary>
            /// Set by ShowPurchReturn. It reads warehouse stock and fills SalePrice from batch
            /// supplier prices only where the file gave none.
            /// </summary>
            PR = 1,
            /// <summary>
            /// Set by ShowSaleOut. It reads warehouse stock and fills SalePrice from batch customer
            /// prices only where the file gave none.
            /// </summary>
            SO = 2,
            /// <summary>
            /// None of the Show* methods here sets this value. GetPriceAndStockNew prices it line
            /// by line through GetCustomerGoodsPrice when SalePrice is 0.
            /// </summary>
            SR = 3,
            /// <summary>
            /// Set by ShowOtherIn. No stock lookup and no price lookup run, so Price stays the
            /// goods purchase price copied during import.
            /// </summary>
            OI = 4,
            /// <summary>
            /// Set by ShowOtherOut. Only the stock lookup runs, which may replace Price with the
            /// stock price.
            /// </summary>
            OO = 5,
            /// <summary>
            /// Set by ShowStoIo. Like OO, only the stock lookup runs.
            /// </summary>
            MO = 6,
        }
        #endregion

        #region 自定义函数
        /// <summary>
        /// The only action that closes the dialog with OK.
        /// </summary>
        [MethodProperty(MethodName = "确定", IsPrivilege = false, Image = "Save")]
        void Confirm()
        {
            // Assigning DialogResult on a form shown with ShowDialog closes it. The Show* methods
            // continue to hand-out or conversion only on this value, so closing any other way
            // discards List.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes the grid's column layout out as the Excel template. Errors from the export are
        /// shown to the user rather than thrown.
        /// </summary>
        [MethodProperty(MethodName = "下载Excel模板", Image = "Reset")]
        void DownloadBarcode()
        {
            try
            {
                // The template's column headers come from gridView1's captions. Both import paths
                // look columns up by those captions, so renaming a caption changes the expected
                // header.
                ExportToExcelUtil.ExportToExcelOleDB("商品数量", gridView1, false);
            }
            catch (Exception exp)
            {
                // A failed export leaves the dialog open and List untouched.
                CommonTools.ShowError(exp);
            }
        }


        /// <summary>
        /// Reads a sheet through DataImportUtil and passes it to the shared validation.
        /// </summary>
        [MethodProperty(MethodName = "从Excel导入", Image = "Export")]
        void ImportExcel()
        {
            // ValidateImport later looks columns up by grid caption, so the sheet's columns must
            // be named after those captions, such as "商品编号" and "数量".
            var dt = DataImportUtil.ImportExcel();
            using (var w = new MyStopWatch("导入商品明细"))
            {
                // An empty sheet or a cancelled pick gives null or no rows, and nothing is
                // imported.
                if (dt != null && dt.Rows.Count > 0)
                    ImportDataTable(dt);
            }
        }

        /// <summary>
        /// Reads a text or csv file in which the user picks which column is the goods number or
        /// barcode and which is the quantity. Each line is resolved to a goods number, and to
        /// attributes when barcode properties are on, before the shared validation runs.
        /// </summary>
        [MethodProperty(MethodName = "从文本导入", Image = "Export")]
        void ImportText()
        {
            // Built with the grid captions as column names, so the rows it produces go through the
            // same ImportDataTable checks as an Excel sheet.
            DataTable dt = CreateTable();
            // Every failure while reading or resolving the file lands in the catch at the end.
            // That catch skips the import call, so a failure brings in no rows from this file.
            try
            {
                // The using block disposes the file dialog whether or not a file was picked.
                using (OpenFileDialog fd = new OpenFileDialog())
                {
                    // Offers only .txt and .csv files. The content is parsed with the separator
                    // chosen later, not by the extension.
                    fd.Filter = "文本文件(*.txt)|*.txt|csv文件(*.csv)|*.csv";
                    if (fd.ShowDialog(this) == DialogResult.OK)
                    {
                        if (System.IO.File.Exists(fd.FileName))
                        {
                            // These lines only feed the option dialog and the empty-file check.
                            // The parsing below reads the file again with TextFieldParser.
                            string[] fileAllLines = System.IO.File.ReadAllLines(fd.FileName);
                            if (fileAllLines.Length > 0)
                            {


                                // Both indexes come from the option dialog and are 1-based. They
                                // are reduced by one when indexing the fields.
                                int colNoIndex, colQtyIndex;
                                string separator;

                                // Returns false when the user cancels the options. In that case dt
                                // stays empty and the import call at the end is skipped.
                                if (StockCheckImportOption.ShowOption(this, fileAllLines, out colNoIndex, out colQtyIndex, out separator))
                                {

                                    // Shows progress during the row loop and is closed after the
                                    // last row.
                                    WaitDialogForm wf = new WaitDialogForm("正在导入商品明细...");



                                    // The separator chosen in the option dialog is the only
                                    // delimiter. Quoted fields are handled by TextFieldParser
                                    // itself.
                                    Microsoft.VisualBasic.FileIO.TextFieldParser reader = new Microsoft.VisualBasic.FileIO.TextFieldParser(fd.FileName);
                                    // For example, with "," chosen, the line A01,3 gives the
                                    // fields "A01" and "3".
                                    reader.SetDelimiters(new string[] { separator });
                                    // Trimming lets a cell such as " 12 " still parse as the
                                    // integer 12.
                                    reader.TrimWhiteSpace = true;

                                    // All rows are read into memory first, so the total count is
                                    // known for the progress caption.
                                    List<string[]> lines = new List<string[]>();

                                    // If ReadFields throws on a line it cannot parse, control
                                    // jumps to the outer catch and none of the file's rows are
                                    // imported.
                                    while (!reader.EndOfData)
                                    {
                                        lines.Add(reader.ReadFields());
                                    }
                                    // Despite its name, this counts every row read and drives the
                                    // progress caption. It is also the row number shown in the
                                    // error message.
                                    int failCount = 0;
                                    // A header line is read like any other line. Its quantity cell
                                    // normally fails int.TryParse, so that line is dropped.
                                    foreach (string[] row in lines)
                                    {
                                        // Counts from 1. With 25 rows the caption goes 1/25
                                        // through 25/25.
                                        ++failCount;
                                        wf.Caption = string.Format("正在导入商品明细 {0}/{1}", failCount, lines.Count);
                                        // Pumps messages every 10 rows so the wait dialog repaints
                                        // during long files.
                                        if (failCount % 10 == 0)
                                            Application.DoEvents();

                                        // Skips rows too short to hold the chosen columns. A row
                                        // whose length equals the index still passes, because the
                                        // index is 1-based.
                                        if (row.Length < colNoIndex || row.Length < colQtyIndex) continue;
                                        // NewRow only creates the row. It joins dt only at the
                                        // Rows.Add call at the bottom of the loop, so every
                                        // continue before that call discards it.
                                        DataRow dr = dt.NewRow();
                                        // Fills every cell with "-" and Qty with 0 before any
                                        // lookup. A row left unmatched therefore keeps quantity 0
                                        // and is later rejected as missing a quantity.
                                        SetRow(dr);
                                        // These defaults are replaced only when the try block
                                        // succeeds.
                                        string keyword = "";
                                        int qty = 0;
                                        try
                                        {
                                            // An index that falls outside the row throws here. The
                                            // catch below reports the row by its 1-based position
                                            // in the file.
                                            keyword = row[colNoIndex - 1];

                                            // A row with a non-integer quantity is dropped
                                            // entirely. The continue skips dt.Rows.Add, so it
                                            // never appears in the error list.
                                            if (false == int.TryParse(row[colQtyIndex - 1], out qty))
                                            {
                                                dr[colGoodsNoOfG1.Caption] = keyword;
                                                continue;
                                            }

                                        }
                                        catch (Exception exp)
                                        {
                                            // The message shows failCount, which is the position
                                            // of the line among all parsed lines, header included.
                                            CommonTools.ShowError("第{0}行数据不规范，无法正确处理。", failCount);
                                            continue;
                                        }

                                        // A blank first column means the row is skipped silently.
                                        if (String.IsNullOrEmpty(keyword)) continue;

                                        //如果使用条码属性
                                        if (Global.BizParamConfig.IsUseBarcodeProperties)
                                        {
                                            // Stays null when the barcode lookup returns no
                                            // records.
                                            Barcode barcode = null;

                                            // The text column is read as a barcode. The first
                                            // match supplies the goods number and all attributes,
                                            // so the file needs only barcode and quantity.
                                            BarcodeList list = RPC.PROXY.BarcodeProxy.SelectWithByBarcodeNo(keyword);
                                            // One remote call per line, so a long file makes as
                                            // many calls as it has rows.
                                            if (list.Count > 0)
                                            {
                                                // When several records share the barcode, only the
                                                // first one is used.
                                                barcode = list[0];
                                            }

                                            if (barcode != null)
                                            {
                                                // Only the matched branch writes qty. The attributes
                                                // come from the barcode record, so they already
                                                // match the stored combination that ImportDataTable
                                                // will look up.
                                                dr[colGoodsNoOfG1.Caption] = barcode.GoodsNoOfG;
                                                dr[colColor1.Caption] = barcode.Color;
                                                dr[colSizeValue1.Caption] = barcode.SizeValue;
                                                dr[colProperty1.Caption] = barcode.Property1;
                                                dr[colProperty2.Caption] = barcode.Property2;
                                                dr[colProperty3.Caption] = barcode.Property3;
                                                dr[colQty.Caption] = qty;
                                            }
                                            else
                                            {
                                                // An unknown barcode is kept as the goods number
                                                // with quantity 0. ImportDataTable then reports it,
                                                // rather than it vanishing.
                                                dr[colGoodsNoOfG1.Caption] = keyword;
                                            }
                                        }
                                        else
                                        {
                                            // Stays null when the query matches nothing.
                                            Goods goods = null;
                                            // Matches by either goods number or barcode within the
                                            // user's company. Single quotes are doubled so the
                                            // keyword stays inside the SQL string literal: O'K
                                            // becomes O''K.
                                            string whereSql = string.Format(" (goods_no = '{0}' or barcode = '{0}') and p.company_id = '{1}'",
                                                keyword.Replace("'", "''"), Global.User.ComId);

                                            // One query per line. Because the keyword is matched
                                            // against both goods number and barcode, the text
                                            // column may hold either one.
                                            GoodsList _goodsList = RPC.PROXY.GoodsProxy.SelectWith(whereSql);
                                            if (_goodsList.Count > 0)
                                            {
                                                // When several goods match, only the first one is
                                                // used.
                                                goods = _goodsList[0];
                                            }


                                            if (goods != null)
                                            {
                                                // Only the goods number is carried over. The
                                                // attribute cells stay "-", so they pass the
                                                // not-empty checks but must exist as "-" for barcode
                                                // matching when barcode properties are on.
                                                dr[colGoodsNoOfG1.Caption] = goods.GoodsNo;
                                                dr[colQty.Caption] = qty;
                                            }
                                            else
                                            {
                                                // The unmatched keyword goes into the goods-number
                                                // cell with quantity 0. Validation then reports it
                                                // as unknown goods with a missing quantity.
                                                dr[colGoodsNoOfG1.Caption] = keyword;
                                            }
                                        }
                                        // Only rows that reach this point enter dt. Skipped rows
                                        // never appear in the error list.
                                        dt.Rows.Add(dr);
                                    }
                                    // Closed before validation starts, which opens its own wait
                                    // dialog.
                                    wf.Close();
                                }
                            }
                        }
                    }
                }


                // Rows built from text go through the same validation as an Excel sheet.
                if (dt != null && dt.Rows.Count > 0)
                    ImportDataTable(dt);
            }
            catch (Exception ee)
            {
                CommonTools.ShowError(ee);
            }
        }

        /// <summary>
        /// Column names are the grid captions, because ImportDataTable and ValidateImport look
        /// cells up by caption. Qty is double, to match GetColumnDouble.
        /// </summary>
        private DataTable CreateTable()
        {
            // No price column is created, so every text-imported row reaches validation with
            // SalePrice 0 and is priced later by lookup.
            DataTable dt = new DataTable();
            // The order of the columns does not matter. Every read and write goes through the
            // caption name.
            dt.Columns.AddRange(new DataColumn[]{
                            new DataColumn(colGoodsNoOfG1.Caption, typeof(string)),
                            new DataColumn(colColor1.Caption, typeof(string)),
                            new DataColumn(colSizeValue1.Caption, typeof(string)),
                            new DataColumn(colProperty1.Caption, typeof(string)),
                            new DataColumn(colProperty2.Caption, typeof(string)),
                            new DataColumn(colProperty3.Caption, typeof(string)),
                            new DataColumn(colRemark.Caption, typeof(string)),
                new DataColumn(colQty.Caption, typeof(double)),
                });
            // The table starts empty. Rows are added one per accepted text line.
            return dt;
        }
        /// <summary>
        /// The "-" placeholders keep unfilled cells non-empty, so they do not trip the "不能留空"
        /// checks.
        /// </summary>
        private void SetRow(DataRow row)
        {
            // The goods-number placeholder is always overwritten before a row is added to the
            // table.
            row[colGoodsNoOfG1.Caption] = "-";
            row[colColor1.Caption] = "-";
            row[colSizeValue1.Caption] = "-";
            row[colProperty1.Caption] = "-";
            row[colProperty2.Caption] = "-";
            row[colProperty3.Caption] = "-";
            // Text files have no remark column, so each text-imported line keeps "-" as its
            // Remark.
            row[colRemark.Caption] = "-";
            // A quantity of 0 is what validation treats as missing, so a row never given a
            // quantity is rejected.
            row[colQty.Caption] = 0;
        }
        /// <summary>
        /// Validates each row and appends accepted ones to List as StoIoDetail. Rejected rows are
        /// copied, with a reason, into an error table shown afterwards. Duplicate goods/attribute
        /// combinations within one import are rejected after the first.
        /// </summary>
        private void ImportDataTable(DataTable dt)
        {
            try
            {
                // failCount counts rejected rows and drives the final warning and caption.
                int failCount = 0, readRowCount = 0;
                // The using block disposes the wait dialog even when an early return leaves this
                // method.
                using (WaitDialogForm w = new WaitDialogForm())
                {

                    // Shown while the goods, barcode and color data are fetched.
                    w.Caption = "正在从数据库检索数据，请稍候...";

                    // Returns before anything is fetched if a required column is missing.
                    // ValidateImport has already shown the warning.
                    if (false == ValidateImport(dt))
                        return;

                    // Must come before Clone, so dtError gets the reason column and row.ItemArray
                    // copied from dt fits it.
                    if (!dt.Columns.Contains("错误原因"))
                    {
                        dt.Columns.Add("错误原因", typeof(string));
                    }
                    // Clone copies the columns but no rows, so dtError starts empty with the same
                    // layout as dt.
                    DataTable dtError = dt.Clone();

                    // Reset at the start of each row, so reasons never carry over from one row to
                    // the next.
                    string validMessage = "";

                    // Fetches goods and barcodes for all distinct goods numbers in one call,
                    // instead of once per row.
                    GetGoodsAndtBarcodeList(GetNoList(dt, colGoodsNoOfG1.Caption));

                    // A failed call leaves the earlier lists in place. Only a reply without a
                    // usable goods list stops the import.
                    if (null == GoodsList) return;


                    // Shown while rows are checked one by one.
                    w.Caption = "正在导入商品明细，请稍候...";


                    //建立缓存颜色
                    Dictionary<string, ColorManage> L_ColorDict = new Dictionary<string, ColorManage>();
                    // Each color is keyed by both its name and its id, so a file may give either.
                    // Both are normalised to ColorId below, and the first entry wins on
                    // duplicates.
                    ColorManageList colorList = RPC.PROXY.ColorManageProxy.Select();
                    // Fetches every color in one call, whatever colors the file uses.
                    foreach (var color in colorList)
                    {
                        if (!L_ColorDict.ContainsKey(color.Color))
                        {
                            L_ColorDict.Add(color.Color, color);
                        }
                        if (!L_ColorDict.ContainsKey(color.ColorId))
                        {
                            L_ColorDict.Add(color.ColorId, color);
                        }
                    }



                    //键：商品编号，值：Goods
                    Dictionary<string, Goods> goodsDict = new Dictionary<string, Goods>();
                    // Lookups are case-sensitive and exact, so "a01" does not match a goods number
                    // stored as "A01".
                    foreach (var g in GoodsList)
                    {
                        if (!goodsDict.ContainsKey(g.GoodsNo)) goodsDict.Add(g.GoodsNo, g);
                    }
                    //键：商品编号&颜色&尺码，值：Barcode
                    Dictionary<string, Barcode> barcodeDict = new Dictionary<string, Barcode>();
                    // When two barcode records give the same key, only the first one is kept.
                    foreach (var b in BarcodeList)
                    {
                        // The key joins goods number, color, size and the three properties with
                        // "!". An example is A01!C1!M!-!-!-. Row keys below must be built the same
                        // way, or every lookup misses.
                        string key = b.GoodsNoOfG + "!" + b.Color + "!" + b.SizeValue
                            + "!" + b.Property1 + "!" + b.Property2
                            + "!" + b.Property3;
                        if (!barcodeDict.ContainsKey(key)) barcodeDict.Add(key, b);
                    }


                    // Keyed the same way as barcodeDict, so duplicates are found by the full goods
                    // and attribute combination.
                    Dictionary<string, StoIoDetail> detailDict = new Dictionary<string, StoIoDetail>();
                    // Detaches the grid while List is being filled. BindUI reattaches it at the
                    // end.
                    bindingSource.DataSource = null;
                    // Rows are handled in table order. For duplicates, that order decides which
                    // occurrence is accepted.
                    foreach (DataRow row in dt.Rows)
                    {
                        validMessage = "";
                        StoIoDetail detail = new StoIoDetail();
                        string noAndPro = null;
                        // Counted but not used after the loop.
                        readRowCount++;

                        string goodsNo = DataImportUtil.GetColumnString(row, colGoodsNoOfG1.Caption);
                        string color = DataImportUtil.GetColumnString(row, colColor1.Caption);
                        string sizeValue = DataImportUtil.GetColumnString(row, colSizeValue1.Caption);
                        string property1 = DataImportUtil.GetColumnString(row, colProperty1.Caption);
                        string property2 = DataImportUtil.GetColumnString(row, colProperty2.Caption);
                        string property3 = DataImportUtil.GetColumnString(row, colProperty3.Caption);
                        // Read as double to match the Qty column type of CreateTable, so an Excel
                        // value such as 2.5 keeps its fraction.
                        double qty = DataImportUtil.GetColumnDouble(row, colQty.Caption);
                        string remark = DataImportUtil.GetColumnString(row, colRemark.Caption);

                        // Unused attributes are replaced with the EMPTY_* constants before the key
                        // is built. This lets rows match barcode records stored with those
                        // constants, whatever the file contained.
                        color = Global.BizParamConfig.UseColor ? color : BarcodeInfoContant.EMPTY_COLOR;
                        // This lookup also runs when colors are off, with the empty-color constant
                        // as the key.
                        if (L_ColorDict.ContainsKey(color))
                        {
                            // A color given by name becomes its ColorId. A value in neither form
                            // is kept as is and then fails the barcode match.
                            color = L_ColorDict[color].ColorId;
                        }
                        // With size off, a file value such as "M" is replaced, so the key always
                        // matches barcodes stored with the empty-size constant.
                        sizeValue = Global.BizParamConfig.UseSizeValue ? sizeValue : BarcodeInfoContant.EMPTY_SIZE_VALUE;
                        property1 = Global.BizParamConfig.UseProperty1 ? property1 : BarcodeInfoContant.EMPTY_PROPERTY1;
                        property2 = Global.BizParamConfig.UseProperty2 ? property2 : BarcodeInfoContant.EMPTY_PROPERTY2;
                        property3 = Global.BizParamConfig.UseProperty3 ? property3 : BarcodeInfoContant.EMPTY_PROPERTY3;


                        // For example goods A01, color id C1, size M and three unused properties
                        // give the key "A01!C1!M!" followed by the three empty constants joined by
                        // "!".
                        noAndPro = goodsNo + "!" + color + "!" + sizeValue
                            + "!" + property1 + "!" + property2
                            + "!" + property3;


                        // The first two checks assign rather than append. A barcode mismatch
                        // therefore replaces the "not exist" message, and the later checks add
                        // ",reason" pieces after it.
                        if (!goodsDict.ContainsKey(goodsNo))
                        {
                            // Goods numbers come from the batch fetch, so this check relies on
                            // that fetch having returned the row's number.
                            validMessage = "该商品不存在";
                        }

                        if (Global.BizParamConfig.IsUseBarcodeProperties)
                        {

                            // Runs even when the goods check failed, so an unknown goods number
                            // shows only the barcode message.
                            if (!barcodeDict.ContainsKey(noAndPro))
                            {
                                validMessage = "该商品条码信息不包括此颜色尺码";
                            }
                        }




                        // A quantity of 0 is treated as missing. Negative quantities pass.
                        if (qty == 0)
                        {
                            // For example, unknown goods with quantity 0 gives "该商品不存在,商品数量不能为空".
                            // A row that fails only on quantity gives ",商品数量不能为空" with a leading
                            // comma.
                            validMessage += ",商品数量不能为空";
                        }


                        // Checked after color normalisation. An empty file color that is not in
                        // the color table stays empty and fails here.
                        if (Global.BizParamConfig.UseColor && string.IsNullOrEmpty(color))
                        {
                            validMessage += ",颜色不能留空";
                        }
                        if (Global.BizParamConfig.UseSizeValue && string.IsNullOrEmpty(sizeValue))
                        {
                            validMessage += ",尺码不能留空";
                        }
                        if (Global.BizParamConfig.UseProperty1 && string.IsNullOrEmpty(property1))
                        {
                            // The property messages use the column caption, so renaming a caption
                            // changes both the expected header and this text.
                            validMessage += "," + colProperty1.Caption + "不能留空";
                        }
                        if (Global.BizParamConfig.UseProperty2 && string.IsNullOrEmpty(property2))
                        {
                            validMessage += "," + colProperty2.Caption + "不能留空";
                        }
                        if (Global.BizParamConfig.UseProperty3 && string.IsNullOrEmpty(property3))
                        {
                            validMessage += "," + colProperty3.Caption + "不能留空";
                        }


                        // detailDict holds only accepted rows. The first occurrence of a
                        // combination is kept and later ones are rejected.
                        if (detailDict.ContainsKey(noAndPro))
                        {
                            validMessage += ",商品编号及属性重复";
                        }

                        // Any reason at all rejects the row. There is no partial acceptance.
                        if (!string.IsNullOrEmpty(validMessage))
                        {
                            // Rows.Add returns the new row, so the reason is set on the copy in
                            // dtError.
                            dtError.Rows.Add(row.ItemArray)["错误原因"] = validMessage;
                            // continue keeps the rejected row out of List and out of detailDict. A
                            // later occurrence of the same combination can therefore still be
                            // accepted.
                            failCount++;
                            continue;
                        }

                        // Color holds the ColorId after normalisation, which is the value the
                        // grid's color lookup editor maps back to a name.
                        detail.GoodsNoOfGoods = goodsNo;
                        detail.Color = color;
                        detail.SizeValue = sizeValue;
                        detail.Property1 = property1;
                        detail.Property2 = property2;
                        detail.Property3 = property3;
                        detail.Qty = qty;

                        // Safe to index, because a goods number missing from goodsDict already set
                        // validMessage and skipped the row.
                        Goods goods = goodsDict[goodsNo];
                        // Name, id and tag price come from the server record, not from the file,
                        // so a name column in the sheet is ignored.
                        detail.GoodsNameOfGoods = goods.GoodsName;
                        detail.GoodsId = goods.GoodsId;
                        detail.HangPriceOfGoods = goods.HangPrice;
                        detail.Remark = remark;
                        // Price starts as the purchase price. SalePrice takes the file's "价格"
                        // column, which is 0 when the column is absent or empty. The Convert*
                        // methods treat 0 there as "look the price up".
                        detail.Price = goods.PurchPriceOfP;
                        // Carried through ConvertToStoIoDetailList into RetailPriceOfG.
                        detail.RetailPriceOfG = goods.RetailPriceOfP;


                        // Read per row. A blank price cell yields 0, the same as a missing column.
                        detail.SalePrice = DataImportUtil.GetColumnDouble(row, colPrice.Caption);
                        // Appended to the List shared across imports, so rows from earlier imports
                        // stay in place.
                        List.Add(detail);

                        // Registered only after acceptance, so rejected rows never block a later
                        // valid row.
                        detailDict.Add(noAndPro, detail);
                    }
                    // Rebinding shows all of List, including rows from earlier imports.
                    BindUI();

                    // The count shown is the whole List, not just this import. For example, 10
                    // earlier rows plus 5 new ones show 15.
                    w.Caption = string.Format("已导入{0}条，错误{1}条...", List.Count, failCount);
                    w.Close();
                    // A clean import closes with no message.
                    if (failCount > 0)
                    {
                        CommonTools.ShowWarning("存在" + failCount + "行无效数据，请浏览“备注”栏的错误提示！");
                        // The error table keeps the row's original cells plus the reason column,
                        // so the user sees the values as they were read.
                        WarningListForm.Show(dtError);
                    }
                    // Clearing both tables releases the rows. List already holds the accepted
                    // details.
                    dtError.Clear();

                    // Clears the caller's table. For text imports, that is the table built in
                    // ImportText.
                    dt.Clear();


                }
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " finish  all");
                // Also called in finally, so the wait closes on every path out of this method.
                CommonTools.CloseWait();
            }
            catch (Exception ee)
            {
                // Any exception while fetching or checking rows is shown here. Rows already
                // appended to List before the failure stay in it.
                CommonTools.ShowError(ee);
                return;
            }
            finally
            {
                // Runs after the early returns too.
                CommonTools.CloseWait();
            }
        }


        /// <summary>
        /// Goods number and quantity are always required. Color, size and properties are required
        /// only when enabled in BizParamConfig. The first missing column is reported and stops the
        /// import.
        /// </summary>
        private bool ValidateImport(DataTable dt)
        {
            // Price and remark are never required, which is why a sheet may omit the price column.
            List<string> validateColumnNameList = new List<string>();
            validateColumnNameList.Add(colGoodsNoOfG1.Caption);
            validateColumnNameList.Add(colQty.Caption);
            if (Global.BizParamConfig.UseColor)
            {
                validateColumnNameList.Add(colColor1.Caption);
            }
            if (Global.BizParamConfig.UseSizeValue)
            {
                validateColumnNameList.Add(colSizeValue1.Caption);
            }
            if (Global.BizParamConfig.UseProperty1)
            {
                validateColumnNameList.Add(colProperty1.Caption);
            }
            if (Global.BizParamConfig.UseProperty2)
            {
                validateColumnNameList.Add(colProperty2.Caption);
            }
            if (Global.BizParamConfig.UseProperty3)
            {
                validateColumnNameList.Add(colProperty3.Caption);
            }




            // Columns are checked in list order, so goods number is reported before quantity.
            foreach (string c in validateColumnNameList)
            {
                if (false == dt.Columns.Contains(c))
                {
                    // Only the first missing column is named, even when several are absent.
                    CommonTools.ShowWarning("缺少列：{0}", c);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// On success, replaces GoodsList and BarcodeList from the "货品" and "条码" entries. On
        /// failure, shows the error and keeps the previous lists.
        /// </summary>
        private void GetGoodsAndtBarcodeList(List<string> goodsNoList)
        {
            // Sends all distinct goods numbers at once, and the reply carries both goods and
            // barcode records.
            Response<DataPack> rsp = Rpc.Call<DataPack>(new GoodsRequest
            {
                GoodsNoList = goodsNoList,
                Action = GoodsRequest.ActionType.ImportExcel
            });
            // IsDone false leaves both lists as they were, so a second import after a failure
            // checks against the previous reply.
            if (rsp.IsDone)
            {
                // The "as" casts yield null when an entry has another type, and ImportDataTable
                // stops on a null GoodsList.
                GoodsList = rsp.Value["货品"] as GoodsList;
                BarcodeList = rsp.Value["条码"] as BarcodeList;
            }
            else
            {
                // Shows the call's exception instead of throwing it, so ImportDataTable carries on
                // with the lists it already has.
                CommonTools.ShowError(rsp.Exception);
            }
        }
        /// <summary>
        /// Distinct values of one column, in first-seen order. A List.Contains check makes this
        /// quadratic in the row count.
        /// </summary>
        private List<string> GetNoList(DataTable dt, string colName)
        {
            // Blank or placeholder values are collected too and sent with the real numbers.
            List<string> noList = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                string goodsNoOfGoods = DataImportUtil.GetColumnString(row, colName);

                // For example, the column values A01, B02, A01 give [A01, B02].
                if (noList.Contains(goodsNoOfGoods))
                {
                    continue;
                }
                noList.Add(goodsNoOfGoods);
            }
            return noList;
        }
        /// <summary>
        /// Binds the accumulated List to the grid.
        /// </summary>
        private void BindUI()
        {
            bindingSource.DataSource = List;
        }

        #endregion

        #region 显示

        /// <summary>
        /// 显示进出库
        /// </summary>
        public static bool Show(IWin32Window owner, string warehouseId, out StoIoDetailList detailList)
        {
            // Hands out List as it stands after import. No Action is set and no conversion or
            // price lookup runs, so lines keep the purchase price in Price and the file price in
            // SalePrice.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                // Shown without an owner, whatever owner is passed in.
                if (f.ShowDialog() == DialogResult.OK)
                {
                                          
                            // Hands the form's own list out. The caller gets the same instance the
                            // dialog filled.
                            detailList = f.List;
                    return true;
                }
                else
                {
                    // Cancel gives null, so callers must check the return value before using
                    // detailList.
                    detailList = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// 显示订货申请单
        /// </summary>
        public static bool ShowApplyDeliverGoods(IWin32Window owner, string billId, out ApplyDeliverGoodsDetailList detailList)
        {
            // Converts to delivery request lines priced at the tag price.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {

                    // Conversion runs while the form is still alive inside the using block,
                    // because it reads the form's List.
                    detailList = f.ConvertToApplyDeliverGoodsDetailList(f.List, billId);
                    return true;
                }
                else
                {
                    detailList = null;
                    return false;
                }
            }
        }
        /// <summary>
        /// 显示采购订单
        /// </summary>
        public static bool ShowPurchOrder(IWin32Window owner, string supplierId, string billId, out PurchOrderDetailList detailList)
        {
            // Converts to purchase order lines. Supplier prices are looked up only for lines the
            // file left without a price.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    using (MyStopWatch k = new MyStopWatch("导入采购订单明细"))
                    {
                        // Conversion runs inside a MyStopWatch named for the purchase-order
                        // import.
                        detailList = f.ConvertToPurchOrderDetailList(f.List, supplierId, billId);
                    }
                    return true;
                }
                else
                {
                    detailList = null;
                    return false;
                }
            }
        }
        /// <summary>
        /// 显示销售订单
        /// </summary>
        public static bool ShowSaleOrder(IWin32Window owner, string customerId, string billId, out SaleOrderDetailList detailList)
        {
            // Converts to sale order lines, fetching customer prices per line where the file gave
            // none.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {

                    detailList = f.ConvertToSaleOrderDetailList(f.List, customerId, billId);
                    return true;
                }
                else
                {
                    detailList = null;
                    return false;
                }
            }
        }
        /// <summary>
        /// 显示进出库(模仿)
        /// </summary>
        public static bool ShowStoIo(IWin32Window owner, string warehouseId, string billId, out StoIoDetailList detailList)
        {
            // The warehouse is passed for the stock lookup. No supplier or customer is given, so
            // the MO path needs neither.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Must be set before conversion, because GetPriceAndStockNew reads Action. MO
                    // only triggers the stock lookup.
                    f.Action = IoType.MO;
                    detailList = f.ConvertToStoIoDetailList(f.List, warehouseId, null, null, billId);
                    return true;
                }
                else
                {
                    detailList = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// 显示采购入库
        /// </summary>
        public static bool ShowPurchIn(IWin32Window owner, string supplierId, string billId, DateTime billDate, out StoIoDetailList detailList)
        {
            // The warehouse is passed as null because the PI path does no stock lookup.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    f.Action = IoType.PI;
                    // The PI branch uses BillDate for supplier prices, so it must be set before
                    // converting.
                    f.BillDate = billDate;
                    using (MyStopWatch w = new MyStopWatch("转化采购入库单格式"))
                    {
                        // The supplier id feeds the batch supplier price lookup in
                        // GetPriceAndStockNew.
                        detailList = f.ConvertToStoIoDetailList(f.List, null, supplierId, null, billId);
                    }

                    return true;
                }
                else
                {
                    detailList = null;
                    return false;
                }
            }
        }
        /// <summary>
        /// 显示采购退货
        /// </summary>
        public static bool ShowPurchReturn(IWin32Window owner, string supplierId, string warehouseId, string billId, DateTime billDate, out StoIoDetailList detailList)
        {
            // Needs both warehouse and supplier, because PR reads stock and supplier prices.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Action and BillDate must both be set before conversion reads them.
                    f.Action = IoType.PR;
                    f.BillDate = billDate;
                    detailList = f.ConvertToStoIoDetailList(f.List, warehouseId, supplierId, null, billId);

                    return true;
                }
                else
                {
                    detailList = null;
                    return false;
                }
            }
        }
        /// <summary>
        /// 显示销售出库
        /// </summary>
        public static bool ShowSaleOut(IWin32Window owner, string warehouseId, string customerId, string billId, out StoIoDetailList detailList)
        {
            // The warehouse feeds the stock lookup and the customer feeds the batch customer
            // prices.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    f.Action = IoType.SO;
                    detailList = f.ConvertToStoIoDetailList(f.List, warehouseId, null, customerId, billId);

                    return true;
                }
                else
                {
                    detailList = null;
                    return false;
                }
            }
        }
        /// <summary>
        /// 显示其他入库
        /// </summary>
        public static bool ShowOtherIn(IWin32Window owner, string warehouseId, string billId, out StoIoDetailList detailList)
        {
            // Only the warehouse is used, and only for DetailId and line copying, because OI runs
            // no lookups.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    f.Action = IoType.OI;
                    detailList = f.ConvertToStoIoDetailList(f.List, warehouseId, null, null, billId);
                    return true;
                }
                else
                {
                    detailList = null;
                    return false;
                }
            }
        }
        /// <summary>
        /// 显示其他出库
        /// </summary>
        public static bool ShowOtherOut(IWin32Window owner, string warehouseId, string billId, out StoIoDetailList detailList)
        {
            // The warehouse feeds the stock lookup, which is the only lookup OO triggers.
            using (GoodsDetailListImportForm f = new GoodsDetailListImportForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    f.Action = IoType.OO;
                    detailList = f.ConvertToStoIoDetailList(f.List, warehouseId, null, null, billId);
                    return true;
                }
                else
                {
                    detailList = null;
                    return false;
                }
            }
        }

        #endregion

        #region 转换


        /// <summary>
        /// Delivery request lines are priced at the tag price, ignoring any price in the file. An
        /// example is tag 50 × qty 3 = 150.
        /// </summary>
        private ApplyDeliverGoodsDetailList ConvertToApplyDeliverGoodsDetailList(StoIoDetailList detailList, string billId)
        {
            // Lines come out in List order. The grid's sort by goods number does not reorder List.
            ApplyDeliverGoodsDetailList newDetailList = new ApplyDeliverGoodsDetailList();
            ApplyDeliverGoodsDetail newDetail;
            using (WaitDialogForm w = new WaitDialogForm())
            {
                w.Caption = "正在转换为采购单商品明细....";

                foreach (StoIoDetail oldDetail in detailList)
                {
                    newDetail = new ApplyDeliverGoodsDetail();
                    // Every line gets the billId passed in, so all lines attach to the same bill.
                    newDetail.BillId = billId;
                    // Every line gets a new key, so importing the same rows twice yields separate
                    // lines.
                    newDetail.DetailId = Sequence.NewKey().ToString();
                    newDetail.GoodsId = oldDetail.GoodsId;
                    newDetail.GoodsNoOfGoods = oldDetail.GoodsNoOfGoods;
                    newDetail.GoodsNameOfG = oldDetail.GoodsNameOfGoods;
                    newDetail.Color = oldDetail.Color;
                    newDetail.SizeValue = oldDetail.SizeValue;
                    newDetail.Property1 = oldDetail.Property1;
                    newDetail.Property2 = oldDetail.Property2;
                    newDetail.Property3 = oldDetail.Property3;
                    newDetail.Remark = oldDetail.Remark;
                    newDetail.HangPriceOfG = oldDetail.HangPriceOfGoods;
                    // Price is set from the tag price just copied, so the Amount below is tag ×
                    // quantity.
                    newDetail.Price = newDetail.HangPriceOfG;
                    newDetail.Qty = oldDetail.Qty;
                    newDetail.Amount = newDetail.Price * newDetail.Qty;

                    newDetailList.Add(newDetail);
                }
                w.Close();
            }
            return newDetailList;
        }
        /// <summary>
        /// A file price, in SalePrice, becomes Price. Lines with price 0 take the supplier's
        /// current price less CutRate. SeqId starts at 0 here.
        /// </summary>
        private PurchOrderDetailList ConvertToPurchOrderDetailList(StoIoDetailList detailList, string supplierId, string billId)
        {
            PurchOrderDetailList newDetailList = new PurchOrderDetailList();
            PurchOrderDetail newDetail;
            int seqId = 0;
            using (WaitDialogForm w = new WaitDialogForm())
            {
                w.Caption = "正在转换为采购单商品明细....";

                foreach (StoIoDetail oldDetail in detailList)
                {
                    newDetail = new PurchOrderDetail();
                    newDetail.BillId = billId;
                    newDetail.DetailId = Sequence.NewKey().ToString();
                    newDetail.GoodsId = oldDetail.GoodsId;
                    newDetail.GoodsNoOfGoods = oldDetail.GoodsNoOfGoods;
                    newDetail.GoodsNameOfGoods = oldDetail.GoodsNameOfGoods;
                    newDetail.Color = oldDetail.Color;
                    newDetail.SizeValue = oldDetail.SizeValue;
                    newDetail.Property1 = oldDetail.Property1;
                    newDetail.Property2 = oldDetail.Property2;
                    newDetail.Property3 = oldDetail.Property3;
                    newDetail.Remark = oldDetail.Remark;
                    // Every converted line is marked with IsNoPrice 0.
                    newDetail.IsNoPrice = 0;
                    // Every line gets the configured tax rate, whatever the supplier or goods.
                    newDetail.TaxRate = Global.BizParamConfig.TaxRate;
                    newDetail.BatchNo = "";
                    newDetail.SeqId = seqId++;
                    newDetail.HangPriceOfGoods = oldDetail.HangPriceOfGoods;
                    newDetail.TagPrice = oldDetail.HangPriceOfGoods;
                    // A file price wins. Lines with 0 are repriced in the loop after this one.
                    newDetail.Price = oldDetail.SalePrice;
                    newDetail.Qty = oldDetail.Qty;
                    // For lines with price 0 this gives 0 for now, and the lookup loop recomputes
                    // it.
                    newDetail.Amount = newDetail.Price * newDetail.Qty;
                    // Tax is taken out of a tax-inclusive amount: 113 / (1 + 0.13) × 0.13 = 13.00,
                    // rounded to 2 places.
                    newDetail.TaxAmount = Math.Round(newDetail.Amount / (1 + newDetail.TaxRate) * newDetail.TaxRate, 2);
                    newDetailList.Add(newDetail);
                }

                // Fetched after all lines are built, so one call covers every distinct goods id.
                DataPack priceDataPack = new DataPack();
                var goodsIdList = GetGoodsIdList(newDetailList);
                // One batch call for all distinct goods, priced at today's date rather than a bill
                // date.
                priceDataPack = GoodsPriceManager.BatchSupplierGoodsPrice(supplierId, goodsIdList, Global.Now);

                // Only lines still at 0 take the looked-up price, so a price given in the file is
                // never replaced.
                foreach (PurchOrderDetail newDetailTemp in newDetailList)
                {
                    if (newDetailTemp.Price == 0)
                    {
                        double price = 0;
                        var obj = priceDataPack[newDetailTemp.GoodsId];
                        // Goods with no supplier price get 0.
                        price = obj == null ? 0 : (double)obj;
                        newDetailTemp.OrgPrice = price;
                        // For example, OrgPrice 80 with CutRate 0.1 gives (1 - 0.1) × 80 = 72.
                        newDetailTemp.Price = BizMathUtil.Round((1 - newDetailTemp.CutRate) * newDetailTemp.OrgPrice);
                        newDetailTemp.Amount = newDetailTemp.Price * newDetailTemp.Qty;
                        // Recomputed with the same formula as above, because Amount changed.
                        newDetailTemp.TaxAmount = Math.Round(newDetailTemp.Amount / (1 + newDetailTemp.TaxRate) * newDetailTemp.TaxRate, 2);
                    }
                    else
                    {
                        // OrgPrice mirrors a price given in the file, so no discount applies to
                        // it.
                        newDetailTemp.OrgPrice = newDetailTemp.Price;
                    }
                }

                w.Close();
            }
            return newDetailList;
        }
        /// <summary>
        /// Lines without a file price take the customer price less CutRate, fetched one goods at a
        /// time. A file price sets both OrgPrice and Price.
        /// </summary>
        private SaleOrderDetailList ConvertToSaleOrderDetailList(StoIoDetailList detailList, string customerId, string billId)
        {
            // Lines are not given a SeqId here, unlike the purchase and stock conversions.
            SaleOrderDetailList newDetailList = new SaleOrderDetailList();
            SaleOrderDetail newDetail;
            using (WaitDialogForm w = new WaitDialogForm())
            {
                w.Caption = "正在转换为销售单商品明细....";


                foreach (StoIoDetail oldDetail in detailList)
                {
                    newDetail = new SaleOrderDetail();
                    // Sale order lines link to the bill through OrderId rather than BillId.
                    newDetail.OrderId = billId;
                    newDetail.DetailId = Sequence.NewKey().ToString();
                    newDetail.GoodsId = oldDetail.GoodsId;
                    newDetail.GoodsNoOfG = oldDetail.GoodsNoOfGoods;
                    newDetail.GoodsNameOfG = oldDetail.GoodsNameOfGoods;
                    newDetail.Color = oldDetail.Color;
                    newDetail.SizeValue = oldDetail.SizeValue;
                    newDetail.Property1 = oldDetail.Property1;
                    newDetail.Property2 = oldDetail.Property2;
                    newDetail.Property3 = oldDetail.Property3;
                    newDetail.Remark = oldDetail.Remark;
                    newDetail.IsNoPrice = 0;
                    newDetail.TaxRate = Global.BizParamConfig.TaxRate;
                    newDetail.BatchNo = "";
                    newDetail.HangPriceOfG = oldDetail.HangPriceOfGoods;
                    newDetail.TagPrice = oldDetail.HangPriceOfGoods;
                    // A file price of 0 counts as no price, so a real zero price cannot be
                    // imported.
                    if (oldDetail.SalePrice == 0)
                    {
                        // One price call per line, so 100 lines without a file price make 100
                        // calls.
                        newDetail.OrgPrice = GoodsPriceManager.GetCustomerGoodsPrice(customerId, newDetail.GoodsId);
                        // For example, OrgPrice 50 with CutRate 0.2 gives 40.
                        newDetail.Price = BizMathUtil.Round((1 - newDetail.CutRate) * newDetail.OrgPrice);
                    }
                    else
                    {
                        // The file price is used as both list and net price, so no cut applies to
                        // it.
                        newDetail.OrgPrice = oldDetail.SalePrice;
                        newDetail.Price = oldDetail.SalePrice;
                    }
                    newDetail.Qty = oldDetail.Qty;
                    newDetail.Amount = newDetail.Price * newDetail.Qty;
                    // For example, Amount 113 at rate 0.13 gives 13.00.
                    newDetail.TaxAmount = Math.Round(newDetail.Amount / (1 + newDetail.TaxRate) * newDetail.TaxRate, 2);
                    newDetailList.Add(newDetail);
                }
                w.Close();
            }
            return newDetailList;
        }
        /// <summary>
        /// Copies lines with SeqId starting at 1, then fills stock and prices by Action. Amount and
        /// tax are computed only afterwards, so they use the final Price.
        /// </summary>
        private StoIoDetailList ConvertToStoIoDetailList(StoIoDetailList detailList, string warehouseId, string supplierId, string customerId, string billId)
        {
            // Returns new StoIoDetail objects. The dialog's List is left unchanged.
            StoIoDetailList newDetailList = new StoIoDetailList();
            StoIoDetail newDetail;
            int seqId = 0;
            using (WaitDialogForm w = new WaitDialogForm())
            {
                w.Caption = "正在转换为进出库商品明细....";


                foreach (StoIoDetail oldDetail in detailList)
                {
                    // Incremented before use, so the first line is 1.
                    seqId++;
                    newDetail = new StoIoDetail();
                    newDetail.BillId = billId;
                    newDetail.DetailId = Sequence.NewKey().ToString();
                    newDetail.GoodsId = oldDetail.GoodsId;
                    newDetail.GoodsNoOfGoods = oldDetail.GoodsNoOfGoods;
                    newDetail.GoodsNameOfGoods = oldDetail.GoodsNameOfGoods;
                    newDetail.Color = oldDetail.Color;
                    newDetail.SizeValue = oldDetail.SizeValue;
                    newDetail.Property1 = oldDetail.Property1;
                    newDetail.Property2 = oldDetail.Property2;
                    newDetail.Property3 = oldDetail.Property3;
                    newDetail.Remark = oldDetail.Remark;
                    newDetail.TaxRate = Global.BizParamConfig.TaxRate;
                    newDetail.SeqId = seqId;
                    newDetail.HangPriceOfGoods = oldDetail.HangPriceOfGoods;
                    newDetail.RetailPriceOfG = oldDetail.RetailPriceOfG;
                    newDetail.TagPrice = oldDetail.HangPriceOfGoods;
                    // Price starts as the goods purchase price set during import. Stock or
                    // supplier lookups may replace it next.
                    newDetail.Price = oldDetail.Price;
                    // The file price is carried in SalePrice, where GetPriceAndStockNew checks it
                    // for 0.
                    newDetail.SalePrice = oldDetail.SalePrice;
                    newDetail.Qty = oldDetail.Qty;
                    newDetailList.Add(newDetail);
                }

                using (MyStopWatch w1 = new MyStopWatch("新的写法"))
                {
                    // Runs before the Amount loop, because it may change Price and SalePrice.
                    GetPriceAndStockNew(ref newDetailList, warehouseId, supplierId, customerId);
                }



                // Amount uses Price, not SalePrice. For example, Price 30 and Qty 4 give 120 and,
                // at rate 0.13, TaxAmount 13.81.
                foreach (StoIoDetail newDetailTemp in newDetailList)
                {
                    newDetailTemp.Amount = newDetailTemp.Price * newDetailTemp.Qty;
                    newDetailTemp.TaxAmount = Math.Round(newDetailTemp.Amount / (1 + newDetailTemp.TaxRate) * newDetailTemp.TaxRate, 2);
                }

                w.Close();
            }
            return newDetailList;
        }

        /// <summary>
        /// Distinct goods ids in first-seen order, for the batch price calls. A List.Contains check
        /// makes it quadratic in the line count.
        /// </summary>
        public static List<string> GetGoodsIdList(StoIoDetailList lst)
        {
            List<string> goodsIdList = new List<string>();
            foreach (StoIoDetail detail in lst)
            {
                if (!goodsIdList.Contains(detail.GoodsId)) goodsIdList.Add(detail.GoodsId);
            }
            return goodsIdList;
        }
        /// <summary>
        /// Same as the StoIoDetailList overload, for purchase order lines.
        /// </summary>
        public static List<string> GetGoodsIdList(PurchOrderDetailList lst)
        {
            List<string> goodsIdList = new List<string>();
            foreach (PurchOrderDetail detail in lst)
            {
                if (!goodsIdList.Contains(detail.GoodsId)) goodsIdList.Add(detail.GoodsId);
            }
            return goodsIdList;
        }
        #endregion

        /// <summary>
        /// Overwrites prices for every line regardless of the file's values. Conversion calls
        /// GetPriceAndStockNew instead.
        /// </summary>
        private void GetPriceAndStock(ref StoIoDetailList detaillist, string warehouseId, string supplierId, string customerId)
        {
            // The stock step matches GetPriceAndStockNew. The callback sets StockQty and the
            // rounded stock Price from the Stock it receives, or StockQty 0 when that is null.
            switch (Action)
            {
                case IoType.PR:
                case IoType.SO:
                case IoType.OO:
                case IoType.MO:
                    StockManager.BatchGetStock(warehouseId, detaillist, delegate(StoIoDetail d, Stock s)
                    {
                        if (s != null)
                        {
                            d.StockQty = s.Qty;
                            d.Price = BizMathUtil.Round(s.Price);
                        }
                        else
                        {
                            d.StockQty = 0;
                        }
                    });
                    break;
            }
            // One remote price call per line, with no check of the file price.
            foreach (StoIoDetail newDetailTemp in detaillist)
            {
                switch (Action)
                {
                    case IoType.PI:
                        // PI writes Price. The other priced kinds below write SalePrice.
                        newDetailTemp.Price = GoodsPriceManager.GetSupplierGoodsPrice(supplierId, newDetailTemp.GoodsId, BillDate);
                        newDetailTemp.Price = BizMathUtil.Round(newDetailTemp.Price);
                        break;
                    case IoType.MO:
                        break;
                    case IoType.PR:
                        // Uses BillDate, which only ShowPurchIn and ShowPurchReturn set.
                        newDetailTemp.SalePrice = GoodsPriceManager.GetSupplierGoodsPrice(supplierId, newDetailTemp.GoodsId, BillDate);

                        newDetailTemp.SalePrice = BizMathUtil.Round(newDetailTemp.SalePrice);
                        break;
                    case IoType.SO:

                        // SO and SR use the same customer price call with no date.
                        newDetailTemp.SalePrice = GoodsPriceManager.GetCustomerGoodsPrice(customerId, newDetailTemp.GoodsId);
                        newDetailTemp.SalePrice = BizMathUtil.Round(newDetailTemp.SalePrice);
                        break;
                    case IoType.SR:
                        newDetailTemp.SalePrice = GoodsPriceManager.GetCustomerGoodsPrice(customerId, newDetailTemp.GoodsId);
                        newDetailTemp.SalePrice = BizMathUtil.Round(newDetailTemp.SalePrice);
                        break;
                    case IoType.OI:
                        break;
                    case IoType.OO:
                        break;
                }
            }
        }
        /// <summary>
        /// Batch version. File prices, held in SalePrice, win over looked-up prices, which fill
        /// only the 0 cases.
        /// </summary>
        private void GetPriceAndStockNew(ref StoIoDetailList detaillist, string warehouseId, string supplierId, string customerId)
        {
            // Outgoing kinds read stock in the warehouse. Where a stock record exists, Price
            // becomes its rounded stock price and StockQty its quantity; otherwise StockQty is 0
            // and Price is unchanged.
            switch (Action)
            {
                case IoType.PR:
                case IoType.SO:
                case IoType.OO:
                case IoType.MO:
                    // The callback runs per detail with the matching Stock, or with null when
                    // there is none.
                    StockManager.BatchGetStock(warehouseId, detaillist, delegate(StoIoDetail d, Stock s)
                    {
                        if (s != null)
                        {
                            d.StockQty = s.Qty;
                            // Price takes the rounded stock price. SalePrice, which holds the file
                            // price, is left as it is.
                            d.Price = BizMathUtil.Round(s.Price);
                        }
                        else
                        {
                            d.StockQty = 0;
                        }
                    });
                    break;
            }
            // Each priced branch below replaces the pack with its batch result.
            DataPack dataPack;
            List<string> goodsIdList;
            switch (Action)
            {
                case IoType.PI:
                    dataPack = new DataPack();
                    goodsIdList = GetGoodsIdList(detaillist);
                    // The prices are fetched for the bill date, not today.
                    dataPack = GoodsPriceManager.BatchSupplierGoodsPrice(supplierId, goodsIdList, BillDate);

                    //价格都放在了SalePrice中,备份数据重新计算价格
                    foreach (StoIoDetail detail in detaillist)
                    {
                        // For example, a line with SalePrice 0 and a supplier price of 18.5 gets
                        // Price 18.5.
                        if (detail.SalePrice == 0)
                        {
                            double price = 0;
                            // The pack is keyed by goods id. An id with no price reads as null and
                            // gives 0.
                            var obj = dataPack[detail.GoodsId];
                            price = obj == null ? 0 : (double)obj;
                            detail.Price = BizMathUtil.Round(price);
                        }
                        else
                        {
                            // For purchase-in, the file price belongs in Price. SalePrice is
                            // cleared after it is moved.
                            detail.Price = detail.SalePrice;
                            detail.SalePrice = 0;
                        }
                    }

                    break;
                case IoType.PR:
                    dataPack = new DataPack();
                    goodsIdList = GetGoodsIdList(detaillist);
                    // Same fetch as PI. Here the result goes into SalePrice while Price keeps the
                    // stock price.
                    dataPack = GoodsPriceManager.BatchSupplierGoodsPrice(supplierId, goodsIdList, BillDate);
                    foreach (StoIoDetail detail in detaillist)
                    {
                        // For PR and SO, only lines without a file price get the supplier or
                        // customer price. Price keeps the stock value from above.
                        if (detail.SalePrice == 0)
                        {
                            double price = 0;
                            var obj = dataPack[detail.GoodsId];
                            price = obj == null ? 0 : (double)obj;
                            detail.SalePrice = BizMathUtil.Round(price);
                        }
                    }
                    break;
                case IoType.SO:
                    dataPack = new DataPack();
                    goodsIdList = GetGoodsIdList(detaillist);
                    // Customer prices are fetched in one batch without a date.
                    dataPack = GoodsPriceManager.BatchCustomerGoodsPrice(customerId, goodsIdList);
                    foreach (StoIoDetail detail in detaillist)
                    {
                        if (detail.SalePrice == 0)
                        {
                            double price = 0;
                            var obj = dataPack[detail.GoodsId];
                            price = obj == null ? 0 : (double)obj;
                            detail.SalePrice = BizMathUtil.Round(price);
                        }
                    }
                    break;
            }


            // Only SR acts in this loop. Every other kind passes through unchanged.
            foreach (StoIoDetail detail in detaillist)
            {
                switch (Action)
                {
                    // Sales returns are priced per line, one call each, and only where the file
                    // gave no price.
                    case IoType.SR:
                        // A file price is kept, and only 0 triggers the per-line lookup.
                        if (detail.SalePrice == 0)
                        {
                            detail.SalePrice = GoodsPriceManager.GetCustomerGoodsPrice(customerId, detail.GoodsId);
                            detail.SalePrice = BizMathUtil.Round(detail.SalePrice);
                        }
                        break;
                }
            }
        }

        #region 设计器

        private GridStyleController gridStyleController1;
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// Its caption is the header the template writes and the column name both import paths use
        /// for the goods number or barcode.
        /// </summary>
        private GridColumn colGoodsNoOfG1;
        private GridColumn colColor1;
        /// <summary>
        /// Not part of CreateTable or the required columns. It shows the goods name taken from the
        /// server record.
        /// </summary>
        private GridColumn colGoodsNameOfG1;
        private GridColumn colSizeValue1;
        private GridColumn colProperty1;
        private GridColumn colProperty2;
        private GridColumn colProperty3;
        /// <summary>
        /// Summed in the footer. Its caption is the required quantity header.
        /// </summary>
        private GridColumn colQty;
        private GridColumn colRemark;
        /// <summary>
        /// Maps the stored ColorId to its Color name for display, matching the ColorId that
        /// ImportDataTable stores.
        /// </summary>
        private ColorLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// Bound to SalePrice, so the optional "价格" column and the file price shown in the grid are
        /// the same field.
        /// </summary>
        private GridColumn colPrice;
        /// <summary>
        /// Bound to Amount, which the import itself never sets.
        /// </summary>
        private GridColumn colAmount;
        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose skips it and only the base form
        /// disposes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only when disposing from code, then lets the base form clean up
        /// its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the grid read-only with a footer and sorts the view by goods number. The sort
        /// changes only the display: conversions follow List order, so SeqId follows import order.
        /// The captions set here fix the template headers and the names every import looks up.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsDetailListImportForm));
            this.gridStyleController1 = new GridStyleController();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colGoodsNoOfG1 = new GridColumn();
            this.colColor1 = new GridColumn();
            this.repositoryItemLookUpEdit1 = new ColorLookUpEdit();
            this.colGoodsNameOfG1 = new GridColumn();
            this.colSizeValue1 = new GridColumn();
            this.colProperty1 = new GridColumn();
            this.colProperty2 = new GridColumn();
            this.colProperty3 = new GridColumn();
            this.colQty = new GridColumn();
            this.colRemark = new GridColumn();
            this.colPrice = new GridColumn();
            this.colAmount = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(StoIoDetailList);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gridControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(924, 570);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "导入商品明细资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(924, 51);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = this.gridControl1;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = false;
            this.gridStyleController1.IsReadOnly = true;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(924, 570);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colGoodsNoOfG1,
            this.colColor1,
            this.colGoodsNameOfG1,
            this.colSizeValue1,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colQty,
            this.colRemark,
            this.colPrice,
            this.colAmount});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colGoodsNoOfG1, ColumnSortOrder.Ascending)});
            // 
            // colGoodsNoOfG1
            // 
            this.colGoodsNoOfG1.Caption = "商品编号";
            this.colGoodsNoOfG1.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfG1.Name = "colGoodsNoOfG1";
            this.colGoodsNoOfG1.OptionsColumn.AllowEdit = false;
            this.colGoodsNoOfG1.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG1.Visible = true;
            this.colGoodsNoOfG1.VisibleIndex = 0;
            this.colGoodsNoOfG1.Width = 118;
            // 
            // colColor1
            // 
            this.colColor1.Caption = "颜色";
            this.colColor1.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowEdit = false;
            this.colColor1.OptionsColumn.ReadOnly = true;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Color";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ColorId";
            // 
            // colGoodsNameOfG1
            // 
            this.colGoodsNameOfG1.Caption = "商品名称";
            this.colGoodsNameOfG1.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfG1.Name = "colGoodsNameOfG1";
            this.colGoodsNameOfG1.OptionsColumn.AllowEdit = false;
            this.colGoodsNameOfG1.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG1.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Count, "GoodsNameOfGoods", "{0}行")});
            this.colGoodsNameOfG1.Visible = true;
            this.colGoodsNameOfG1.VisibleIndex = 1;
            this.colGoodsNameOfG1.Width = 148;
            // 
            // colSizeValue1
            // 
            this.colSizeValue1.Caption = "尺码";
            this.colSizeValue1.FieldName = "SizeValue";
            this.colSizeValue1.Name = "colSizeValue1";
            this.colSizeValue1.OptionsColumn.AllowEdit = false;
            this.colSizeValue1.OptionsColumn.ReadOnly = true;
            this.colSizeValue1.Visible = true;
            this.colSizeValue1.VisibleIndex = 3;
            this.colSizeValue1.Width = 89;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.AllowEdit = false;
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 4;
            this.colProperty1.Width = 92;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.AllowEdit = false;
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 5;
            this.colProperty2.Width = 90;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.AllowEdit = false;
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 6;
            this.colProperty3.Width = 88;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.AllowEdit = false;
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Sum)});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 7;
            this.colQty.Width = 91;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowEdit = false;
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            this.colRemark.Width = 228;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.FieldName = "SalePrice";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Sum, "Amount", "{0:0.##}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 9;
            this.colAmount.Width = 84;
            // 
            // GoodsDetailListImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 660);
            this.Name = "GoodsDetailListImportForm";
            this.Text = "导入商品明细资料";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
