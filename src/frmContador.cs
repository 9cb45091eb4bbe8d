/*
 * Lists a client's fiscal XML files for one document type and month, fills a grid with each file's
 * key, issue date and tax amounts, and adds a totals row. The list button validates the CNPJ and
 * month, fetches the server's directory page and splits it into file names. It then downloads the
 * files into a local folder when fewer are present there, and reads each file with a DataSet.
 * State shared between methods lives in static CamposFTP fields: the CNPJ, the local folder and
 * the eight running totals, which are reset before each listing. Other handlers export the grid to
 * Excel, open the local folder, and reload the logo and text from Config.ini whenever the form is
 * activated.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using System.IO;
using System.Net.Mail;
using System.Net;
using System.Data;
using System.Drawing;
using System.Diagnostics;

namespace Contador
{
    public partial class frmContador : Form
    {
        /// <summary>
        /// Builds the controls and wires their handlers, so it must run before any handler touches
        /// a control.
        /// </summary>
        public frmContador()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs one full listing: checks the connection and the inputs, then runs only the branch
        /// whose type matches the combo text (NFE, SAT or NFCE). Combo text that matches none of
        /// the three leaves the grid cleared and empty. Each branch fetches the server listing,
        /// downloads when needed, reads every file into a grid row and writes the totals. Any
        /// failure inside a branch shows a message, and the rows already written stay on screen.
        /// </summary>
        private void btnLerXML_Click(object sender, EventArgs e)
        {
            bool TemInternet = true;
            // Stops before any input is read when no connection is reported, so nothing on the
            // form changes in that case.
            TemInternet = FTP.ExisteConexaoNET();
            if (TemInternet == false)
            {
                MessageBox.Show("Erro na conexão com a internet.");
                return;
            }
            // Totals accumulate in static CamposFTP fields across calls, so they are zeroed before
            // anything is summed, or a second listing would add onto the first.
            LimpaCamposAbstratos();
            Int32 QuantidadeXMLExistente = 0;
            String strHTML = "";
            String strEnd = "";
            // Returns "" when the month box is incomplete. That case is stopped by the
            // MaskCompleted check below, before the value is used in any path or URL.
            String RetornaData = MetodoAjustaData();
            // With prompts and literals excluded, Text returns only the typed digits, so
            // "00.000.000/0000-00" yields up to 14 digits without dots, slash or dash.
            mkdtxtCNPJ.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            String CNPJ = mkdtxtCNPJ.Text;
            CNPJ = CNPJ.Replace("/", "");
            CNPJ = CNPJ.Replace(",", "");
            // CamposFTP.CNPJ must be set before CriaPastaDownload runs, because the local folder
            // path is built from it.
            CamposFTP.CNPJ = CNPJ;
            // An untouched CNPJ box gives "" under this mask format, so the message is shown and
            // nothing else runs.
            if (CNPJ == "")
            {
                MessageBox.Show("Insira um CPNJ");
                return;
            }
            // A partly typed CNPJ reaches this check as a shorter digit string;
            // ValidadorCNPJ.IsCnpj decides whether it passes.
            if (!ValidadorCNPJ.IsCnpj(CNPJ))
            {
                MessageBox.Show("CNPJ " + CNPJ + " inválido verifique o número");
                return;
            }
            if (!maskedData.MaskCompleted)
            {
                MessageBox.Show("Insira uma data.");
                return;
            }
            // Each listing starts on empty rows, so no colour or text of the last one stays.
            axfpSpreadXML_Sheet1.RowCount = 0;
            // One-column table of file names taken from the server listing, indexed by row in both
            // the download and the read loops.
            DataTable ts = new DataTable();
            ts.Columns.Add("XMLs", typeof(string));
            // The three type branches have the same shape; they differ in the name prefix they
            // split on, the root element read and how the date is converted.
            if (cboProduto.Text == "NFE")
            {
                try
                {
                    // The URL joins urlDIRPHP, "CNPJ" plus the digits, "/Componente" plus the type
                    // and "/Data" plus the period, then a trailing slash. For NFE the period is
                    // "yyyyMM", as returned by MetodoAjustaData.
                    strEnd = CamposFTP.urlDIRPHP + "CNPJ" + CNPJ + "/Componente" + cboProduto.Text + "/Data" + RetornaData + "/";
                    using (System.Net.WebClient wc = new System.Net.WebClient())
                    {
                        // An HTTP error or an unreachable host makes WebClient throw, which lands
                        // in the catch below and shows the "not uploaded" message.
                        strHTML = wc.DownloadString(strEnd);
                    }
                    strHTML = strHTML.Trim();
                    // These replacements strip table and line-break tags and a set of fixed words
                    // and characters from the page, leaving the file names run together for the
                    // split below.
                    strHTML = strHTML.Replace("<table>", "").Replace("<tr>", "").Replace("<td>", "").Replace("</td>", "").Replace("</tr>", "").Replace("</table>", "").Replace("<b>7</b>", "").Replace("D:", "");
                    strHTML = strHTML.Replace("<br/>", "").Replace("<b>", "").Replace("Notice", "").Replace("</b>", "").Replace(":", "").Replace("Undefined", "");
                    strHTML = strHTML.Replace("index", "").Replace("dir", "").Replace("in", "").Replace("</b>", "").Replace(":", "");
                    strHTML = strHTML.Replace("\\", "").Replace("XML_CLIENTES", "").Replace("contador", "").Replace("ListaChaveAC.php", "").Replace("on", "").Replace("line", "");
                    strHTML = strHTML.Replace("<br/>", "").Replace("<", "").Replace("/>", "").Replace("br", "").Replace("le", "");
                    strHTML = strHTML.Trim();
                    // Each name begins with the type prefix, so splitting on it separates the
                    // names and drops the prefix. For example "NFEaNFEb" gives "a" and "b";
                    // RemoveEmptyEntries drops the empty piece before the first prefix. The prefix
                    // is added back whenever a local path is built.
                    var stringSeparators = new[] { "NFE" };
                    var Txtsplit = strHTML.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var strSplit in Txtsplit)
                    {
                        // The count of names drives the progress bar maximum, the sheet row count
                        // and the index of the totals row.
                        QuantidadeXMLExistente++;
                        ts.Rows.Add(strSplit);
                    }
                    progressBar1.Maximum = QuantidadeXMLExistente;
                    txtQuantidadeCupom.Text = "Cliente possui uma quantidade de " + QuantidadeXMLExistente + " arquivos XML";
                    // Creates the local folder and sets CamposFTP.ArquivoLocal, which the file
                    // count and every path below depend on, so it must run first.
                    CriaPastaDownload();
                    // Counts only the files directly in the period folder, not in subfolders.
                    Int32 Total = (System.IO.Directory.GetFiles(CamposFTP.ArquivoLocal, "*.*", SearchOption.TopDirectoryOnly).Count());
                    Int32 TotalTab = ts.Rows.Count;
                    // Downloads run only when the local folder holds fewer files than the server
                    // listed. With 10 listed and 10 already local, the whole download loop is
                    // skipped and the local copies are read.
                    if (Total < QuantidadeXMLExistente)
                    {
                        for (int k = 0; k < TotalTab; k++)
                        {
                            progressBar1.Value = k;
                            FTP BaixarArquivo = new FTP();
                            // The destination passed is the period folder plus the type prefix,
                            // which matches the path the read loop rebuilds below.
                            BaixarArquivo.DownloadArquivoFTP(CNPJ, cboProduto.Text, RetornaData, ts.Rows[k]["XMLs"].ToString(), CamposFTP.ArquivoLocal + "NFE");
                        }
                    }
                    // Ten columns, matching the designer's XML, Data and eight value columns.
                    axfpSpreadXML_Sheet1.ColumnCount = 10;
                    // One extra row holds the totals. With 3 files, rows 0 to 2 hold the files and
                    // row 3, the restored count, gets "Total".
                    QuantidadeXMLExistente = QuantidadeXMLExistente + 1;
                    axfpSpreadXML_Sheet1.RowCount = QuantidadeXMLExistente;
                    QuantidadeXMLExistente = QuantidadeXMLExistente - 1;
                    txtQuantidadeTotal.Text = QuantidadeXMLExistente.ToString();
                    progressBar1.Value = 0;
                    // Reads each downloaded file in list order, so grid row k matches table row k.
                    for (int k = 0; k < TotalTab; k++)
                    {
                        progressBar1.Value = k;
                        String NFEArquivo = CamposFTP.ArquivoLocal + "NFE" + ts.Rows[k]["XMLs"].ToString();
                        System.Data.DataSet dsm = new System.Data.DataSet();
                        // ReadXml infers one table per nested element, with attributes as columns.
                        // This is how "infNFe" has an "Id" column and "ICMSTot" has the value
                        // columns; a file lacking one of them throws and ends the branch in the
                        // catch.
                        dsm.ReadXml(NFEArquivo);
                        String Chave = dsm.Tables["infNFe"].Rows[0]["Id"].ToString();
                        // Removing "NFe" from the Id attribute leaves the access key digits shown
                        // in the first column.
                        Chave = Chave.Replace("NFe", "");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadXML, Chave);
                        // dhEmi begins "yyyy-MM-dd"; the first 10 characters become "yyyy/MM/dd",
                        // are parsed, and are shown as "dd/MM/yyyy". Anything after the date part,
                        // such as time and offset, is dropped.
                        String Data = dsm.Tables["ide"].Rows[0]["dhEmi"].ToString();
                        Data = Data.Substring(0, 10);
                        Data = Data.Replace("-", "/");
                        Data = DateTime.Parse(Data).ToString("dd/MM/yyyy");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadData, Data);

                        // Each value is read as text, its dot turned into a comma (for example
                        // "12.50" becomes "12,50"), and written to the grid. The same text is then
                        // parsed by Convert.ToDecimal in the current culture and added to its
                        // total, so the sum relies on a culture whose decimal separator is a
                        // comma.
                        String icmstotcVIcms = dsm.Tables["ICMSTot"].Rows[0]["vICMS"].ToString();
                        icmstotcVIcms = icmstotcVIcms.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorICMS, icmstotcVIcms);
                        CamposFTP.TotalizadorIcms = CamposFTP.TotalizadorIcms + Convert.ToDecimal(icmstotcVIcms);
                        String icmstotcVProd = dsm.Tables["ICMSTot"].Rows[0]["vProd"].ToString();
                        icmstotcVProd = icmstotcVProd.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorProduto, icmstotcVProd);
                        CamposFTP.TotalizadorProduto = CamposFTP.TotalizadorProduto + Convert.ToDecimal(icmstotcVProd);
                        String icmstotcVDesc = dsm.Tables["ICMSTot"].Rows[0]["vDesc"].ToString();
                        icmstotcVDesc = icmstotcVDesc.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorDesconto, icmstotcVDesc);
                        CamposFTP.TotalizadorDesconto = CamposFTP.TotalizadorDesconto + Convert.ToDecimal(icmstotcVDesc);
                        String icmstotcVPIS = dsm.Tables["ICMSTot"].Rows[0]["vPIS"].ToString();
                        icmstotcVPIS = icmstotcVPIS.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorPIS, icmstotcVPIS);
                        CamposFTP.TotalizadorPIS = CamposFTP.TotalizadorPIS + Convert.ToDecimal(icmstotcVPIS);
                        String icmstotcVCOFINS = dsm.Tables["ICMSTot"].Rows[0]["vCOFINS"].ToString();
                        icmstotcVCOFINS = icmstotcVCOFINS.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorCofins, icmstotcVCOFINS);
                        CamposFTP.TotalizadorCofins = CamposFTP.TotalizadorCofins + Convert.ToDecimal(icmstotcVCOFINS);
                        //Para que seguiu o manual da Danfe Mobile e criado em base outras no caso de ST no NFe
                        String icmstotcVPISST = "0.00";
                        // A fixed zero is written for this type, so the PIS ST and COFINS ST
                        // columns show zero and their totals stay unchanged, while passing through
                        // the same conversion as the read values.
                        icmstotcVPISST = icmstotcVPISST.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorPisST, icmstotcVPISST);
                        CamposFTP.TotalizadorPisST = CamposFTP.TotalizadorPisST + Convert.ToDecimal(icmstotcVPISST);
                        //Para que seguiu o manual da Danfe Mobile e criado em base outras no caso de ST no NFe
                        String icmstotcVCOFINSST = "0.00";
                        icmstotcVCOFINSST = icmstotcVCOFINSST.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorCofinsSt, icmstotcVCOFINSST);
                        CamposFTP.TotalizadorCofinsST = CamposFTP.TotalizadorCofinsST + Convert.ToDecimal(icmstotcVCOFINSST);
                        String icmstotcVOutro = dsm.Tables["ICMSTot"].Rows[0]["vOutro"].ToString();
                        icmstotcVOutro = icmstotcVOutro.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorOutros, icmstotcVOutro);
                        CamposFTP.TotalizadorOutros = CamposFTP.TotalizadorOutros + Convert.ToDecimal(icmstotcVOutro);
                        // Each file gets its own DataSet, so tables from one file never mix with
                        // the next.
                        dsm.Dispose();
                    }
                    // The totals row sits at index equal to the file count, which is the extra row
                    // added above.
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadXML, "");
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadData, "Total");
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorICMS, CamposFTP.TotalizadorIcms.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorProduto, CamposFTP.TotalizadorProduto.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorDesconto, CamposFTP.TotalizadorDesconto.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorPIS, CamposFTP.TotalizadorPIS.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorCofins, CamposFTP.TotalizadorCofins.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorPisST, CamposFTP.TotalizadorPisST.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorCofinsSt, CamposFTP.TotalizadorCofinsST.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorOutros, CamposFTP.TotalizadorOutros.ToString());
                    // The separate totals grid has no XML or Data column, so its columns 0 to 7
                    // carry the same totals as XML grid columns 2 to 9.
                    axfpSpreadTOTAL_Sheet1.SetText(0, 0, CamposFTP.TotalizadorIcms.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 1, CamposFTP.TotalizadorProduto.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 2, CamposFTP.TotalizadorDesconto.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 3, CamposFTP.TotalizadorPIS.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 4, CamposFTP.TotalizadorCofins.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 5, CamposFTP.TotalizadorPisST.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 6, CamposFTP.TotalizadorCofinsST.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 7, CamposFTP.TotalizadorOutros.ToString());
                    progressBar1.Value = 0;
                    // Export and folder buttons are enabled only after a branch completes without
                    // throwing.
                    btnExcel.Enabled = true;
                    cmdAbrirArquivos.Enabled = true;
                }
                catch
                {
                    MessageBox.Show("Cliente ainda não subiu os arquivos no servidor!");
                }
            
                // Runs after both success and failure, because the catch swallows the exception.
                ts.Dispose();
            }
            // The SAT branch splits on "AD" and stores and reads files with that prefix; its
            // period is "MM-yyyy".
            if (cboProduto.Text == "SAT")
            {
                try
                {
                    strEnd = CamposFTP.urlDIRPHP + "CNPJ" + CNPJ + "/Componente" + cboProduto.Text + "/Data" + RetornaData + "/";
                    using (System.Net.WebClient wc = new System.Net.WebClient())
                    {
                        strHTML = wc.DownloadString(strEnd);
                    }
                    strHTML = strHTML.Trim();
                    strHTML = strHTML.Replace("<table>", "").Replace("<tr>", "").Replace("<td>", "").Replace("</td>", "").Replace("</tr>", "").Replace("</table>", "").Replace("<b>7</b>", "").Replace("D:", "");
                    strHTML = strHTML.Replace("<br/>", "").Replace("<b>", "").Replace("Notice", "").Replace("</b>", "").Replace(":", "").Replace("Undefined", "");
                    strHTML = strHTML.Replace("index", "").Replace("dir", "").Replace("in", "").Replace("</b>", "").Replace(":", "");
                    strHTML = strHTML.Replace("\\", "").Replace("XML_CLIENTES", "").Replace("contador", "").Replace("ListaChaveAC.php", "").Replace("on", "").Replace("line", "");
                    strHTML = strHTML.Replace("<br/>", "").Replace("<", "").Replace("/>", "").Replace("br", "").Replace("le", "");
                    strHTML = strHTML.Trim();
                    var stringSeparators = new[] { "AD" };
                    var Txtsplit = strHTML.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var strSplit in Txtsplit)
                    {
                        QuantidadeXMLExistente++;
                        ts.Rows.Add(strSplit);
                    }
                    progressBar1.Maximum = QuantidadeXMLExistente;
                    txtQuantidadeCupom.Text = "Cliente possui uma quantidade de " + QuantidadeXMLExistente + " arquivos XML";
                    // Repaints the form so the file count text shows before the downloads, which
                    // block the UI thread.
                    this.Refresh();
                    CriaPastaDownload();
                    Int32 Total = (System.IO.Directory.GetFiles(CamposFTP.ArquivoLocal, "*.*", SearchOption.TopDirectoryOnly).Count());
                    Int32 TotalTab = ts.Rows.Count;
                    if (Total < QuantidadeXMLExistente)
                    {
                        for (int k = 0; k < TotalTab; k++)
                        {
                            progressBar1.Value = k;
                            FTP BaixarArquivo = new FTP();
                            if (k == 522)
                            {
                                MessageBox.Show("");
                            }
                            BaixarArquivo.DownloadArquivoFTP(CNPJ, cboProduto.Text, RetornaData, ts.Rows[k]["XMLs"].ToString(), CamposFTP.ArquivoLocal + "AD");
                        }
                    }
                    axfpSpreadXML_Sheet1.ColumnCount = 10;
                    QuantidadeXMLExistente = QuantidadeXMLExistente + 1;
                    axfpSpreadXML_Sheet1.RowCount = QuantidadeXMLExistente;
                    QuantidadeXMLExistente = QuantidadeXMLExistente - 1;
                    txtQuantidadeTotal.Text = QuantidadeXMLExistente.ToString();
                    progressBar1.Value = 0;
                    for (int k = 0; k < TotalTab; k++)
                    {
                        progressBar1.Value = k;

                        // The path is rebuilt as the period folder, "AD" and the split name, the
                        // same destination given to the download.
                        String SATArquivo = CamposFTP.ArquivoLocal + "AD" + ts.Rows[k]["XMLs"].ToString();
                        System.Data.DataSet dsm = new System.Data.DataSet();
                        dsm.ReadXml(SATArquivo);
                        // SAT files use "infCFe" as the root, and removing "CFe" from its Id
                        // leaves the key.
                        String Chave = dsm.Tables["infCFe"].Rows[0]["Id"].ToString();
                        Chave = Chave.Replace("CFe", "");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadXML, Chave);
                        // dEmi is "yyyyMMdd". Inserting "/" at index 4 gives "yyyy/MMdd", and
                        // inserting at index 7 of that gives "yyyy/MM/dd", which is then parsed
                        // and shown as "dd/MM/yyyy".
                        String Data = dsm.Tables["ide"].Rows[0]["dEmi"].ToString();
                        Data = Data.Insert(4, "/");
                        Data = Data.Insert(7, "/");
                        Data = DateTime.Parse(Data).ToString("dd/MM/yyyy");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadData, Data);
                        String icmstotcVIcms = dsm.Tables["ICMSTot"].Rows[0]["vICMS"].ToString();
                        icmstotcVIcms = icmstotcVIcms.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorICMS, icmstotcVIcms);
                        CamposFTP.TotalizadorIcms = CamposFTP.TotalizadorIcms + Convert.ToDecimal(icmstotcVIcms);
                        String icmstotcVProd = dsm.Tables["ICMSTot"].Rows[0]["vProd"].ToString();
                        icmstotcVProd = icmstotcVProd.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorProduto, icmstotcVProd);
                        CamposFTP.TotalizadorProduto = CamposFTP.TotalizadorProduto + Convert.ToDecimal(icmstotcVProd);
                        String icmstotcVDesc = dsm.Tables["ICMSTot"].Rows[0]["vDesc"].ToString();
                        icmstotcVDesc = icmstotcVDesc.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorDesconto, icmstotcVDesc);
                        CamposFTP.TotalizadorDesconto = CamposFTP.TotalizadorDesconto + Convert.ToDecimal(icmstotcVDesc);
                        String icmstotcVPIS = dsm.Tables["ICMSTot"].Rows[0]["vPIS"].ToString();
                        icmstotcVPIS = icmstotcVPIS.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorPIS, icmstotcVPIS);
                        CamposFTP.TotalizadorPIS = CamposFTP.TotalizadorPIS + Convert.ToDecimal(icmstotcVPIS);
                        String icmstotcVCOFINS = dsm.Tables["ICMSTot"].Rows[0]["vCOFINS"].ToString();
                        icmstotcVCOFINS = icmstotcVCOFINS.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorCofins, icmstotcVCOFINS);
                        CamposFTP.TotalizadorCofins = CamposFTP.TotalizadorCofins + Convert.ToDecimal(icmstotcVCOFINS);
                      
                        // Unlike NFE and NFCE, SAT reads PIS ST and COFINS ST from the file's
                        // ICMSTot values.
                        String icmstotcVPISST = dsm.Tables["ICMSTot"].Rows[0]["vPISST"].ToString();
                        icmstotcVPISST = icmstotcVPISST.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorPisST, icmstotcVPISST);
                        CamposFTP.TotalizadorPisST = CamposFTP.TotalizadorPisST + Convert.ToDecimal(icmstotcVPISST);
                        String icmstotcVCOFINSST = dsm.Tables["ICMSTot"].Rows[0]["vCOFINSST"].ToString();
                        icmstotcVCOFINSST = icmstotcVCOFINSST.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorCofinsSt, icmstotcVCOFINSST);
                        CamposFTP.TotalizadorCofinsST = CamposFTP.TotalizadorCofinsST + Convert.ToDecimal(icmstotcVCOFINSST);

                        String icmstotcVOutro = dsm.Tables["ICMSTot"].Rows[0]["vOutro"].ToString();
                        icmstotcVOutro = icmstotcVOutro.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorOutros, icmstotcVOutro);
                        CamposFTP.TotalizadorOutros = CamposFTP.TotalizadorOutros + Convert.ToDecimal(icmstotcVOutro);
                        dsm.Dispose();
                    }
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadXML, "");
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadData, "Total");
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorICMS, CamposFTP.TotalizadorIcms.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorProduto, CamposFTP.TotalizadorProduto.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorDesconto, CamposFTP.TotalizadorDesconto.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorPIS, CamposFTP.TotalizadorPIS.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorCofins, CamposFTP.TotalizadorCofins.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorPisST, CamposFTP.TotalizadorPisST.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorCofinsSt, CamposFTP.TotalizadorCofinsST.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorOutros, CamposFTP.TotalizadorOutros.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 0, CamposFTP.TotalizadorIcms.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 1, CamposFTP.TotalizadorProduto.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 2, CamposFTP.TotalizadorDesconto.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 3, CamposFTP.TotalizadorPIS.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 4, CamposFTP.TotalizadorCofins.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 5, CamposFTP.TotalizadorPisST.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 6, CamposFTP.TotalizadorCofinsST.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 7, CamposFTP.TotalizadorOutros.ToString());
                    progressBar1.Value = 0;
                    btnExcel.Enabled = true;
                    cmdAbrirArquivos.Enabled = true;
                }
                catch
                {
                    MessageBox.Show("Cliente ainda não subiu os arquivos no servidor!");
                }
                ts.Dispose();
            }
            // The NFCE branch splits on "NFCE". It also treats "-caneve.xml" files as markers:
            // they are removed from the list, and the matching normal file's row is painted red.
            if (cboProduto.Text == "NFCE")
            {
                try
                {
                    strEnd = CamposFTP.urlDIRPHP + "CNPJ" + CNPJ + "/Componente" + cboProduto.Text + "/Data" + RetornaData + "/";
                    using (System.Net.WebClient wc = new System.Net.WebClient())
                    {
                        strHTML = wc.DownloadString(strEnd);
                    }
                    strHTML = strHTML.Trim();
                    strHTML = strHTML.Replace("<table>", "").Replace("<tr>", "").Replace("<td>", "").Replace("</td>", "").Replace("</tr>", "").Replace("</table>", "").Replace("<b>7</b>", "").Replace("D:", "");
                    strHTML = strHTML.Replace("<br/>", "").Replace("<b>", "").Replace("Notice", "").Replace("</b>", "").Replace(":", "").Replace("Undefined", "");
                    strHTML = strHTML.Replace("index", "").Replace("dir", "").Replace("in", "").Replace("</b>", "").Replace(":", "");
                    strHTML = strHTML.Replace("\\", "").Replace("XML_CLIENTES", "").Replace("contador", "").Replace("ListaChaveAC.php", "").Replace("on", "").Replace("line", "");
                    strHTML = strHTML.Replace("<br/>", "").Replace("<", "").Replace("/>", "").Replace("br", "").Replace("le", "");
                    strHTML = strHTML.Trim();
                    var stringSeparators = new[] { "NFCE" };
                    var Txtsplit = strHTML.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var strSplit in Txtsplit)
                    {
                        QuantidadeXMLExistente++;
                        ts.Rows.Add(strSplit);
                    }
                    progressBar1.Maximum = QuantidadeXMLExistente;
                    txtQuantidadeCupom.Text = "Cliente possui uma quantidade de " + QuantidadeXMLExistente + " arquivos XML";
                    CriaPastaDownload();
                    Int32 Total = (System.IO.Directory.GetFiles(CamposFTP.ArquivoLocal, "*.*", SearchOption.TopDirectoryOnly).Count());
                    Int32 TotalTab = ts.Rows.Count;
                    if (Total < QuantidadeXMLExistente)
                    {
                        for (int k = 0; k < TotalTab; k++)
                        {
                            progressBar1.Value = k;
                            FTP BaixarArquivo = new FTP();
                            BaixarArquivo.DownloadArquivoFTP(CNPJ, cboProduto.Text, RetornaData, ts.Rows[k]["XMLs"].ToString(), CamposFTP.ArquivoLocal + "NFCE");
                        }
                    }
                    axfpSpreadXML_Sheet1.ColumnCount = 10;
                    QuantidadeXMLExistente = QuantidadeXMLExistente + 1;
                    axfpSpreadXML_Sheet1.RowCount = QuantidadeXMLExistente;
                    QuantidadeXMLExistente = QuantidadeXMLExistente - 1;
                    txtQuantidadeTotal.Text = QuantidadeXMLExistente.ToString();
                    progressBar1.Value = 0;
                    //Pintando a linha de vermelho e criando uma tabela nova para que a coluna possa ser deletada posteriormente.
                    Color _color = Color.FromArgb(255, 99, 71);
                    // Collects the "-nfce.xml" names that have a cancel file, for the painting
                    // pass below.
                    DataTable _tabelaDelete = new DataTable();
                    _tabelaDelete.Columns.Add("XMLs", typeof(string));
                    for (int k = 0; k < TotalTab; k++)
                    {                       
                        String NFCEArquivo = CamposFTP.ArquivoLocal + "NFCE" + ts.Rows[k]["XMLs"].ToString();
                        // The test runs on the full path, but the suffix only occurs at the end of
                        // the file name.
                        if (NFCEArquivo.Contains("-caneve.xml"))
                        {
                            String strCaneveParaNormal = ts.Rows[k]["XMLs"].ToString();
                            // Turns a cancel file name into the name of the note it refers to, for
                            // example "x-caneve.xml" into "x-nfce.xml".
                            strCaneveParaNormal = strCaneveParaNormal.Replace("-caneve.xml", "-nfce.xml");
                            DataRow _row = _tabelaDelete.NewRow();
                            _row["XMLs"] = strCaneveParaNormal;
                            _tabelaDelete.Rows.Add(_row);
                            // Delete then AcceptChanges removes the row for good, so later rows
                            // shift up one index. TotalTab is refreshed and k is stepped back so
                            // the row that moved into this index is checked too. With [a-nfce,
                            // a-caneve, b-nfce], k=1 removes a-caneve, k returns to 1 and checks
                            // b-nfce.
                            ts.Rows[k].Delete();
                            ts.AcceptChanges();
                            TotalTab = ts.Rows.Count;
                            k--;
                        }

                    }
                    //Variavel para comparar na comparação da linha a deletar, para se for > 0 é que existe uma nota caneve    
                    long contagemDeleta = _tabelaDelete.Rows.Count;

                    // Only non-cancel files remain, so every row read here is a normal NFC-e file.
                    for (int k = 0; k < TotalTab; k++)
                    {
                        progressBar1.Value = k;
                        String NFCEArquivo = CamposFTP.ArquivoLocal + "NFCE" + ts.Rows[k]["XMLs"].ToString();
                        //compara a tabela da deleção com a tabela principal e pinta a linha de vermelho caso exista o arquivo xml
                        for (int j = 0; j < contagemDeleta; j++)
                        {
                            // Matches by substring against every collected name. Row k is painted
                            // once any name matches; more matches only repeat the same colour.
                            if (ts.Rows[k]["XMLs"].ToString().Contains(_tabelaDelete.Rows[j]["XMLs"].ToString()))
                            {
                                axfpSpreadXML_Sheet1.Rows[k].BackColor = _color;
                            }
                        }
                        System.Data.DataSet dsm = new System.Data.DataSet();
                        dsm.ReadXml(NFCEArquivo);
                        // NFC-e files share the NFE layout: "infNFe" root, Id prefixed with "NFe",
                        // and "dhEmi" as the date.
                        String Chave = dsm.Tables["infNFe"].Rows[0]["Id"].ToString();
                        Chave = Chave.Replace("NFe", "");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadXML, Chave);
                        String Data = dsm.Tables["ide"].Rows[0]["dhEmi"].ToString();
                        Data = Data.Substring(0, 10);
                        Data = Data.Replace("-", "/");
                        Data = DateTime.Parse(Data).ToString("dd/MM/yyyy");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadData, Data);
                        String icmstotcVIcms = dsm.Tables["ICMSTot"].Rows[0]["vICMS"].ToString();
                        icmstotcVIcms = icmstotcVIcms.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorICMS, icmstotcVIcms);
                        CamposFTP.TotalizadorIcms = CamposFTP.TotalizadorIcms + Convert.ToDecimal(icmstotcVIcms);
                        String icmstotcVProd = dsm.Tables["ICMSTot"].Rows[0]["vProd"].ToString();
                        icmstotcVProd = icmstotcVProd.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorProduto, icmstotcVProd);
                        CamposFTP.TotalizadorProduto = CamposFTP.TotalizadorProduto + Convert.ToDecimal(icmstotcVProd);
                        String icmstotcVDesc = dsm.Tables["ICMSTot"].Rows[0]["vDesc"].ToString();
                        icmstotcVDesc = icmstotcVDesc.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorDesconto, icmstotcVDesc);
                        CamposFTP.TotalizadorDesconto = CamposFTP.TotalizadorDesconto + Convert.ToDecimal(icmstotcVDesc);
                        String icmstotcVPIS = dsm.Tables["ICMSTot"].Rows[0]["vPIS"].ToString();
                        icmstotcVPIS = icmstotcVPIS.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorPIS, icmstotcVPIS);
                        CamposFTP.TotalizadorPIS = CamposFTP.TotalizadorPIS + Convert.ToDecimal(icmstotcVPIS);
                        String icmstotcVCOFINS = dsm.Tables["ICMSTot"].Rows[0]["vCOFINS"].ToString();
                        icmstotcVCOFINS = icmstotcVCOFINS.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorCofins, icmstotcVCOFINS);
                        CamposFTP.TotalizadorCofins = CamposFTP.TotalizadorCofins + Convert.ToDecimal(icmstotcVCOFINS);
                        //Para que seguiu o manual da Danfe Mobile e criado em base outras no caso de ST no NFe
                        String icmstotcVPISST = "0.00";
                        icmstotcVPISST = icmstotcVPISST.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorPisST, icmstotcVPISST);
                        CamposFTP.TotalizadorPisST = CamposFTP.TotalizadorPisST + Convert.ToDecimal(icmstotcVPISST);
                        //Para que seguiu o manual da Danfe Mobile e criado em base outras no caso de ST no NFe
                        String icmstotcVCOFINSST = "0.00";
                        icmstotcVCOFINSST = icmstotcVCOFINSST.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorCofinsSt, icmstotcVCOFINSST);
                        CamposFTP.TotalizadorCofinsST = CamposFTP.TotalizadorCofinsST + Convert.ToDecimal(icmstotcVCOFINSST);
                        String icmstotcVOutro = dsm.Tables["ICMSTot"].Rows[0]["vOutro"].ToString();
                        icmstotcVOutro = icmstotcVOutro.Replace(".", ",");
                        axfpSpreadXML_Sheet1.SetText(k, CamposFTP.SpreadValorOutros, icmstotcVOutro);
                        CamposFTP.TotalizadorOutros = CamposFTP.TotalizadorOutros + Convert.ToDecimal(icmstotcVOutro);
                        dsm.Dispose();
                    }
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadXML, "");
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadData, "Total");
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorICMS, CamposFTP.TotalizadorIcms.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorProduto, CamposFTP.TotalizadorProduto.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorDesconto, CamposFTP.TotalizadorDesconto.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorPIS, CamposFTP.TotalizadorPIS.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorCofins, CamposFTP.TotalizadorCofins.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorPisST, CamposFTP.TotalizadorPisST.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorCofinsSt, CamposFTP.TotalizadorCofinsST.ToString());
                    axfpSpreadXML_Sheet1.SetText(QuantidadeXMLExistente, CamposFTP.SpreadValorOutros, CamposFTP.TotalizadorOutros.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 0, CamposFTP.TotalizadorIcms.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 1, CamposFTP.TotalizadorProduto.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 2, CamposFTP.TotalizadorDesconto.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 3, CamposFTP.TotalizadorPIS.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 4, CamposFTP.TotalizadorCofins.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 5, CamposFTP.TotalizadorPisST.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 6, CamposFTP.TotalizadorCofinsST.ToString());
                    axfpSpreadTOTAL_Sheet1.SetText(0, 7, CamposFTP.TotalizadorOutros.ToString());
                    progressBar1.Value = 0;
                    btnExcel.Enabled = true;
                    cmdAbrirArquivos.Enabled = true;
                }
                catch(Exception strMensagem)
                {
                    MessageBox.Show("Cliente ainda não subiu os arquivos no servidor!" + strMensagem.ToString());
                }
                ts.Dispose();
            }
        }

        /// <summary>
        /// Fills the type list. Setting SelectedIndex to 0 selects NFE and raises
        /// SelectedIndexChanged, which enables the list button and disables Excel.
        /// </summary>
        private void CriaCamposCombobox()
        {
            cboProduto.Items.Add("NFE");
            cboProduto.Items.Add("NFCE");
            cboProduto.Items.Add("SAT");
            cboProduto.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs once, when the form is first loaded, so the items are added only once.
        /// </summary>
        private void FrmContador_Load(object sender, EventArgs e)
        {
            CriaCamposCombobox();
        }

        /// <summary>
        /// The dialog result is not checked. On cancel FileName stays "", so nothing is saved. Only
        /// the XML grid is exported, including its totals row; the separate totals grid is not.
        /// </summary>
        private void BtnExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Arquivos Excel|*.xls";
            saveFileDialog1.Title = "Salvar Planilha Excel";
            saveFileDialog1.ShowDialog();
            if (saveFileDialog1.FileName != "")
            {
                axfpSpreadXML.SaveExcel(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Turns the "00/0000" month box into the period folder name used on the server and
        /// locally. With literals excluded the text is "MMyyyy": NFE gives "yyyyMM", SAT and NFCE
        /// give "MM-yyyy", and any other type gives "". An empty or partly typed box gives "", for
        /// the listing's "Insira uma data." check.
        /// </summary>
        private String MetodoAjustaData()
        {
            String Data = "";
            // This format makes Text return only the six digits, "MMyyyy", so the substring
            // offsets below match.
            maskedData.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
            if (!maskedData.MaskCompleted)
            {
                return Data;
            }

            if (cboProduto.Text == "NFE")
            {
                Data = maskedData.Text.Substring(2, 4);
                Data += maskedData.Text.Substring(0, 2);
            }
            if (cboProduto.Text == "SAT" || cboProduto.Text == "NFCE")
            {
                Data = maskedData.Text.Substring(0, 2) +  "-";
                Data += maskedData.Text.Substring(2, 4);
            }
            return Data;
        }

        /// <summary>
        /// Builds the path under the working directory: Arquivos\Contador, the CNPJ, "Componente"
        /// plus the type, then the period from MetodoAjustaData. Each level is created only if
        /// missing. It reads CamposFTP.CNPJ, the combo and the month box, so all three must be set
        /// first.
        /// </summary>
        private void CriaPastaDownload()
        {
            if (!Directory.Exists(System.Environment.CurrentDirectory + "\\Arquivos\\Contador\\" + CamposFTP.CNPJ + "\\"))
            {
                Directory.CreateDirectory(System.Environment.CurrentDirectory + "\\Arquivos\\Contador\\" + CamposFTP.CNPJ + "\\");
            }
            if (!Directory.Exists(System.Environment.CurrentDirectory + "\\Arquivos\\Contador\\" + CamposFTP.CNPJ + "\\Componente" + cboProduto.Text + "\\"))
            {
                Directory.CreateDirectory(System.Environment.CurrentDirectory + "\\Arquivos\\Contador\\" + CamposFTP.CNPJ + "\\Componente" + cboProduto.Text + "\\");
            }
            if (!Directory.Exists(System.Environment.CurrentDirectory + "\\Arquivos\\Contador\\" + CamposFTP.CNPJ + "\\Componente" + cboProduto.Text + "\\" + MetodoAjustaData() + "\\"))
            {
                Directory.CreateDirectory(System.Environment.CurrentDirectory + "\\Arquivos\\Contador\\" + CamposFTP.CNPJ + "\\Componente" + cboProduto.Text + "\\" + MetodoAjustaData() + "\\");
            }

            // The stored path ends with a separator, so callers append the type prefix and file
            // name directly.
            CamposFTP.ArquivoLocal = System.Environment.CurrentDirectory + "\\Arquivos\\Contador\\" + CamposFTP.CNPJ + "\\Componente" + cboProduto.Text + "\\" + MetodoAjustaData() + "\\";

        }

        /// <summary>
        /// Zeroes the eight static totals. It must run before any branch adds to them.
        /// </summary>
        private void LimpaCamposAbstratos()
        {
            CamposFTP.TotalizadorIcms = 0;
            CamposFTP.TotalizadorProduto = 0;
            CamposFTP.TotalizadorDesconto = 0;
            CamposFTP.TotalizadorPIS = 0;
            CamposFTP.TotalizadorCofins = 0;
            CamposFTP.TotalizadorPisST = 0;
            CamposFTP.TotalizadorCofinsST = 0;
            CamposFTP.TotalizadorOutros = 0;
        }

        /// <summary>
        /// Changing the type disables Excel until a listing for the new type finishes, since the
        /// grid still holds the previous type's rows.
        /// </summary>
        private void CboProduto_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnLerXML.Enabled = true;
            btnExcel.Enabled = false;
        }

        private void BrnSair_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Reads Config.ini in the working directory line by line, matching each line on its first
        /// five characters. A "Logo:" line stores the path after the prefix, or blanks the picture
        /// with an empty 100×100 bitmap when nothing follows. A line starting "Infor" stores the
        /// text after its first 11 characters as the message. When no "Logo:" line has a value,
        /// CaminhoLogo keeps whatever it held before.
        /// </summary>
        private void CarregIni()
        {
            string local = System.Environment.CurrentDirectory + "\\Config.ini";
            string strLinhaTexto;
            Bitmap bmpNulo = new Bitmap(100, 100);
            StreamReader TxtConfigIni = new StreamReader(local);
            while ((strLinhaTexto = TxtConfigIni.ReadLine()) != null)
            {
                if (strLinhaTexto.Substring(0, 5) == "Logo:")
                {
                    if (strLinhaTexto.Substring(5) == "")
                    {
                        picLogo.Image = bmpNulo;
                    }
                    else
                    {
                        CamposFTP.CaminhoLogo = strLinhaTexto.Substring(5);
                    }
                }
                if (strLinhaTexto.Substring(0, 5) == "Infor")
                {
                    if (strLinhaTexto.Substring(11) == "")
                    {
                        CamposFTP.MensagemLogo = "";
                   
                    }
                    else
                    {
                        CamposFTP.MensagemLogo = strLinhaTexto.Substring(11);
                    }
                }
            }
            TxtConfigIni.Close();
        }

        /// <summary>
        /// Applies what CarregIni stored: loads the logo from its path and puts the message into
        /// the representative box. An empty message leaves the box's current text in place.
        /// </summary>
        private void RecuperaInformacoesINI()
        {
            // CaminhoLogo stays null until a "Logo:" line with a value is read, so no load is
            // attempted before that. A path with no file behind it keeps the logo shown.
            if (CamposFTP.CaminhoLogo != null && File.Exists(CamposFTP.CaminhoLogo))
            {
                picLogo.Load(CamposFTP.CaminhoLogo);
            }
            if (CamposFTP.MensagemLogo != "")
            {
                txtRepresentante.Text = CamposFTP.MensagemLogo;
            }
        }

        /// <summary>
        /// Opens the config editor modally; this code waits here until that window closes.
        /// </summary>
        private void TxtCopyright_DoubleClick(object sender, EventArgs e)
        {
            frmConfig _alterarini = new frmConfig();
            _alterarini.ShowDialog();
            // Mono raises no Activated when a modal dialog closes, so the config is reread here.
            FrmContador_Activated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs on every activation, so the file is reread and the logo reloaded each time the form
        /// regains focus.
        /// </summary>
        private void FrmContador_Activated(object sender, EventArgs e)
        {
            CarregIni();
            RecuperaInformacoesINI();
        }

        /// <summary>
        /// Opens the local folder for the current CNPJ and type in Explorer; a failure to start the
        /// process shows "Pasta não existe".
        /// </summary>
        private void CmdAbrirArquivos_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the type folder, which holds one subfolder per period, rather than the
                // period folder itself.
                // A process's arguments get no path mapping, so the separators are this system's.
                Process.Start("Explorer", (Environment.CurrentDirectory + "\\Arquivos\\Contador\\" + CamposFTP.CNPJ + "\\Componente" + cboProduto.Text + "\\").Replace('\\', Path.DirectorySeparatorChar));
            }
            catch
            {
                MessageBox.Show("Pasta não existe");
            }
        }
    }
}
