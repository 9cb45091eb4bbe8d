namespace Contador
{
    partial class frmContador
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContador));
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType1 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType2 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType3 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType4 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType5 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType6 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType7 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType8 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType9 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType10 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType11 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType12 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType13 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType14 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType15 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            FarPoint.Win.Spread.CellType.CurrencyCellType currencyCellType16 = new FarPoint.Win.Spread.CellType.CurrencyCellType();
            this.grupoGeral = new System.Windows.Forms.GroupBox();
            this.cmdAbrirArquivos = new System.Windows.Forms.Button();
            this.txtQuantidadeCupom = new System.Windows.Forms.TextBox();
            this.txtCopyright = new System.Windows.Forms.TextBox();
            this.brnSair = new System.Windows.Forms.Button();
            this.txtRepresentante = new System.Windows.Forms.TextBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.axfpSpreadTOTAL = new FarPoint.Win.Spread.FpSpread();
            this.axfpSpreadTOTAL_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.txtQuantidadeTotal = new System.Windows.Forms.TextBox();
            this.axfpSpreadXML = new FarPoint.Win.Spread.FpSpread();
            this.axfpSpreadXML_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.btnExcel = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cboProduto = new System.Windows.Forms.ComboBox();
            this.maskedData = new System.Windows.Forms.MaskedTextBox();
            this.lblMes = new System.Windows.Forms.Label();
            this.mkdtxtCNPJ = new System.Windows.Forms.MaskedTextBox();
            this.lblCNPJ = new System.Windows.Forms.Label();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnLerXML = new System.Windows.Forms.Button();
            this.grupoGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axfpSpreadTOTAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axfpSpreadTOTAL_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axfpSpreadXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axfpSpreadXML_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grupoGeral
            // 
            this.grupoGeral.Controls.Add(this.cmdAbrirArquivos);
            this.grupoGeral.Controls.Add(this.txtQuantidadeCupom);
            this.grupoGeral.Controls.Add(this.txtCopyright);
            this.grupoGeral.Controls.Add(this.brnSair);
            this.grupoGeral.Controls.Add(this.txtRepresentante);
            this.grupoGeral.Controls.Add(this.picLogo);
            this.grupoGeral.Controls.Add(this.axfpSpreadTOTAL);
            this.grupoGeral.Controls.Add(this.txtQuantidadeTotal);
            this.grupoGeral.Controls.Add(this.axfpSpreadXML);
            this.grupoGeral.Controls.Add(this.btnExcel);
            this.grupoGeral.Controls.Add(this.label7);
            this.grupoGeral.Controls.Add(this.cboProduto);
            this.grupoGeral.Controls.Add(this.maskedData);
            this.grupoGeral.Controls.Add(this.lblMes);
            this.grupoGeral.Controls.Add(this.mkdtxtCNPJ);
            this.grupoGeral.Controls.Add(this.lblCNPJ);
            this.grupoGeral.Controls.Add(this.webBrowser);
            this.grupoGeral.Controls.Add(this.progressBar1);
            this.grupoGeral.Controls.Add(this.btnLerXML);
            this.grupoGeral.Location = new System.Drawing.Point(-5, 12);
            this.grupoGeral.Name = "grupoGeral";
            this.grupoGeral.Size = new System.Drawing.Size(1035, 613);
            this.grupoGeral.TabIndex = 14;
            this.grupoGeral.TabStop = false;
            // 
            // cmdAbrirArquivos
            // 
            this.cmdAbrirArquivos.Enabled = false;
            this.cmdAbrirArquivos.Location = new System.Drawing.Point(926, 35);
            this.cmdAbrirArquivos.Name = "cmdAbrirArquivos";
            this.cmdAbrirArquivos.Size = new System.Drawing.Size(72, 36);
            this.cmdAbrirArquivos.TabIndex = 34;
            this.cmdAbrirArquivos.Text = "Abrir Arquivos";
            this.cmdAbrirArquivos.UseVisualStyleBackColor = true;
            this.cmdAbrirArquivos.Click += new System.EventHandler(this.CmdAbrirArquivos_Click);
            // 
            // txtQuantidadeCupom
            // 
            this.txtQuantidadeCupom.BackColor = System.Drawing.SystemColors.Control;
            this.txtQuantidadeCupom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuantidadeCupom.Location = new System.Drawing.Point(14, 587);
            this.txtQuantidadeCupom.Name = "txtQuantidadeCupom";
            this.txtQuantidadeCupom.Size = new System.Drawing.Size(341, 13);
            this.txtQuantidadeCupom.TabIndex = 33;
            // 
            // txtCopyright
            // 
            this.txtCopyright.BackColor = System.Drawing.SystemColors.Control;
            this.txtCopyright.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCopyright.Location = new System.Drawing.Point(451, 598);
            this.txtCopyright.Multiline = true;
            this.txtCopyright.Name = "txtCopyright";
            this.txtCopyright.Size = new System.Drawing.Size(109, 15);
            this.txtCopyright.TabIndex = 32;
            this.txtCopyright.Text = "Copyright Exemplo Sistema";
            this.txtCopyright.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCopyright.DoubleClick += new System.EventHandler(this.TxtCopyright_DoubleClick);
            // 
            // brnSair
            // 
            this.brnSair.Location = new System.Drawing.Point(869, 558);
            this.brnSair.Name = "brnSair";
            this.brnSair.Size = new System.Drawing.Size(129, 36);
            this.brnSair.TabIndex = 32;
            this.brnSair.Text = "SAIR";
            this.brnSair.UseVisualStyleBackColor = true;
            this.brnSair.Click += new System.EventHandler(this.BrnSair_Click);
            // 
            // txtRepresentante
            // 
            this.txtRepresentante.BackColor = System.Drawing.SystemColors.Control;
            this.txtRepresentante.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRepresentante.Enabled = false;
            this.txtRepresentante.Location = new System.Drawing.Point(157, 11);
            this.txtRepresentante.Multiline = true;
            this.txtRepresentante.Name = "txtRepresentante";
            this.txtRepresentante.Size = new System.Drawing.Size(174, 60);
            this.txtRepresentante.TabIndex = 31;
            // 
            // picLogo
            // 
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(17, 11);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(133, 60);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 30;
            this.picLogo.TabStop = false;
            // 
            // axfpSpreadTOTAL
            // 
            this.axfpSpreadTOTAL.AccessibleDescription = "axfpSpreadTOTAL, Sheet1, Row 0, Column 0, ";
            this.axfpSpreadTOTAL.BackColor = System.Drawing.Color.White;
            this.axfpSpreadTOTAL.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.axfpSpreadTOTAL.Location = new System.Drawing.Point(393, 529);
            this.axfpSpreadTOTAL.Name = "axfpSpreadTOTAL";
            this.axfpSpreadTOTAL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.axfpSpreadTOTAL.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.axfpSpreadTOTAL_Sheet1});
            this.axfpSpreadTOTAL.Size = new System.Drawing.Size(593, 23);
            this.axfpSpreadTOTAL.TabIndex = 29;
            this.axfpSpreadTOTAL.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // axfpSpreadTOTAL_Sheet1
            // 
            this.axfpSpreadTOTAL_Sheet1.Reset();
            this.axfpSpreadTOTAL_Sheet1.SheetName = "Sheet1";
            this.axfpSpreadTOTAL_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.axfpSpreadTOTAL_Sheet1.ColumnCount = 498;
            this.axfpSpreadTOTAL_Sheet1.RowCount = 12;
            this.axfpSpreadTOTAL_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "VL ICMS";
            this.axfpSpreadTOTAL_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "VL Produto";
            this.axfpSpreadTOTAL_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "VL Desconto";
            this.axfpSpreadTOTAL_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "VL PIS";
            this.axfpSpreadTOTAL_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "VL Cofins";
            this.axfpSpreadTOTAL_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "VL PisST";
            this.axfpSpreadTOTAL_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "VL CofinsSt";
            this.axfpSpreadTOTAL_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "VL Outros";
            this.axfpSpreadTOTAL_Sheet1.ColumnHeader.Visible = false;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(0).CellType = currencyCellType1;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(0).Label = "VL ICMS";
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(0).Width = 67F;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(1).CellType = currencyCellType2;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(1).Label = "VL Produto";
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(1).Width = 75F;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(2).CellType = currencyCellType3;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(2).Label = "VL Desconto";
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(2).Width = 89F;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(3).CellType = currencyCellType4;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(3).Label = "VL PIS";
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(4).CellType = currencyCellType5;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(4).Label = "VL Cofins";
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(4).Width = 69F;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(5).CellType = currencyCellType6;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(5).Label = "VL PisST";
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(5).Width = 68F;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(6).CellType = currencyCellType7;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(6).Label = "VL CofinsSt";
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(6).Width = 85F;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(7).CellType = currencyCellType8;
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(7).Label = "VL Outros";
            this.axfpSpreadTOTAL_Sheet1.Columns.Get(7).Width = 73F;
            this.axfpSpreadTOTAL_Sheet1.RestrictColumns = true;
            this.axfpSpreadTOTAL_Sheet1.RestrictRows = true;
            this.axfpSpreadTOTAL_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.axfpSpreadTOTAL_Sheet1.RowHeader.Visible = false;
            this.axfpSpreadTOTAL_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // txtQuantidadeTotal
            // 
            this.txtQuantidadeTotal.Location = new System.Drawing.Point(14, 529);
            this.txtQuantidadeTotal.Name = "txtQuantidadeTotal";
            this.txtQuantidadeTotal.Size = new System.Drawing.Size(39, 20);
            this.txtQuantidadeTotal.TabIndex = 21;
            // 
            // axfpSpreadXML
            // 
            this.axfpSpreadXML.AccessibleDescription = "axfpSpreadXML, Sheet1, Row 0, Column 0, ";
            this.axfpSpreadXML.BackColor = System.Drawing.Color.White;
            this.axfpSpreadXML.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.axfpSpreadXML.Location = new System.Drawing.Point(14, 81);
            this.axfpSpreadXML.Name = "axfpSpreadXML";
            this.axfpSpreadXML.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.axfpSpreadXML.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.axfpSpreadXML_Sheet1});
            this.axfpSpreadXML.Size = new System.Drawing.Size(984, 442);
            this.axfpSpreadXML.TabIndex = 20;
            // 
            // axfpSpreadXML_Sheet1
            // 
            this.axfpSpreadXML_Sheet1.Reset();
            this.axfpSpreadXML_Sheet1.SheetName = "Sheet1";
            this.axfpSpreadXML_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.axfpSpreadXML_Sheet1.RowCount = 21;
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "XML";
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Data";
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "VL ICMS";
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "VL Produto";
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "VL Desconto";
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "VL PIS";
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "VL Cofins";
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "VL PisST";
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "VL CofinsSt";
            this.axfpSpreadXML_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "VL Outros";
            this.axfpSpreadXML_Sheet1.Columns.Get(0).CellType = textCellType1;
            this.axfpSpreadXML_Sheet1.Columns.Get(0).Label = "XML";
            this.axfpSpreadXML_Sheet1.Columns.Get(0).Width = 280F;
            this.axfpSpreadXML_Sheet1.Columns.Get(1).AllowAutoSort = true;
            this.axfpSpreadXML_Sheet1.Columns.Get(1).Label = "Data";
            this.axfpSpreadXML_Sheet1.Columns.Get(1).Width = 65F;
            this.axfpSpreadXML_Sheet1.Columns.Get(2).CellType = currencyCellType9;
            this.axfpSpreadXML_Sheet1.Columns.Get(2).Label = "VL ICMS";
            this.axfpSpreadXML_Sheet1.Columns.Get(2).Width = 67F;
            this.axfpSpreadXML_Sheet1.Columns.Get(3).CellType = currencyCellType10;
            this.axfpSpreadXML_Sheet1.Columns.Get(3).Label = "VL Produto";
            this.axfpSpreadXML_Sheet1.Columns.Get(3).Width = 75F;
            this.axfpSpreadXML_Sheet1.Columns.Get(4).CellType = currencyCellType11;
            this.axfpSpreadXML_Sheet1.Columns.Get(4).Label = "VL Desconto";
            this.axfpSpreadXML_Sheet1.Columns.Get(4).Width = 89F;
            this.axfpSpreadXML_Sheet1.Columns.Get(5).CellType = currencyCellType12;
            this.axfpSpreadXML_Sheet1.Columns.Get(5).Label = "VL PIS";
            this.axfpSpreadXML_Sheet1.Columns.Get(6).CellType = currencyCellType13;
            this.axfpSpreadXML_Sheet1.Columns.Get(6).Label = "VL Cofins";
            this.axfpSpreadXML_Sheet1.Columns.Get(6).Width = 69F;
            this.axfpSpreadXML_Sheet1.Columns.Get(7).CellType = currencyCellType14;
            this.axfpSpreadXML_Sheet1.Columns.Get(7).Label = "VL PisST";
            this.axfpSpreadXML_Sheet1.Columns.Get(7).Width = 68F;
            this.axfpSpreadXML_Sheet1.Columns.Get(8).CellType = currencyCellType15;
            this.axfpSpreadXML_Sheet1.Columns.Get(8).Label = "VL CofinsSt";
            this.axfpSpreadXML_Sheet1.Columns.Get(8).Width = 85F;
            this.axfpSpreadXML_Sheet1.Columns.Get(9).CellType = currencyCellType16;
            this.axfpSpreadXML_Sheet1.Columns.Get(9).Label = "VL Outros";
            this.axfpSpreadXML_Sheet1.Columns.Get(9).Width = 73F;
            this.axfpSpreadXML_Sheet1.RestrictColumns = true;
            this.axfpSpreadXML_Sheet1.RestrictRows = true;
            this.axfpSpreadXML_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.axfpSpreadXML_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // btnExcel
            // 
            this.btnExcel.Enabled = false;
            this.btnExcel.Location = new System.Drawing.Point(770, 35);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(72, 36);
            this.btnExcel.TabIndex = 5;
            this.btnExcel.Text = "Gerar Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.BtnExcel_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(336, 47);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Produto";
            // 
            // cboProduto
            // 
            this.cboProduto.FormattingEnabled = true;
            this.cboProduto.Location = new System.Drawing.Point(385, 44);
            this.cboProduto.Name = "cboProduto";
            this.cboProduto.Size = new System.Drawing.Size(69, 21);
            this.cboProduto.TabIndex = 1;
            this.cboProduto.SelectedIndexChanged += new System.EventHandler(this.CboProduto_SelectedIndexChanged);
            // 
            // maskedData
            // 
            this.maskedData.Location = new System.Drawing.Point(649, 44);
            this.maskedData.Mask = "00/0000";
            this.maskedData.Name = "maskedData";
            this.maskedData.Size = new System.Drawing.Size(51, 20);
            this.maskedData.TabIndex = 3;
            // 
            // lblMes
            // 
            this.lblMes.AutoSize = true;
            this.lblMes.Location = new System.Drawing.Point(614, 47);
            this.lblMes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(30, 13);
            this.lblMes.TabIndex = 15;
            this.lblMes.Text = "MÊS";
            // 
            // mkdtxtCNPJ
            // 
            this.mkdtxtCNPJ.Location = new System.Drawing.Point(498, 44);
            this.mkdtxtCNPJ.Mask = "00.000.000/0000-00";
            this.mkdtxtCNPJ.Name = "mkdtxtCNPJ";
            this.mkdtxtCNPJ.Size = new System.Drawing.Size(111, 20);
            this.mkdtxtCNPJ.TabIndex = 2;
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.Location = new System.Drawing.Point(459, 47);
            this.lblCNPJ.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Size = new System.Drawing.Size(34, 13);
            this.lblCNPJ.TabIndex = 13;
            this.lblCNPJ.Text = "CNPJ";
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(14, 81);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(929, 269);
            this.webBrowser.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(14, 558);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(814, 23);
            this.progressBar1.TabIndex = 2;
            // 
            // btnLerXML
            // 
            this.btnLerXML.Location = new System.Drawing.Point(848, 35);
            this.btnLerXML.Name = "btnLerXML";
            this.btnLerXML.Size = new System.Drawing.Size(72, 36);
            this.btnLerXML.TabIndex = 4;
            this.btnLerXML.Text = "Listar XML";
            this.btnLerXML.UseVisualStyleBackColor = true;
            this.btnLerXML.Click += new System.EventHandler(this.btnLerXML_Click);
            // 
            // frmContador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 637);
            this.Controls.Add(this.grupoGeral);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmContador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Arquivos Clientes";
            this.Activated += new System.EventHandler(this.FrmContador_Activated);
            this.Load += new System.EventHandler(this.FrmContador_Load);
            this.grupoGeral.ResumeLayout(false);
            this.grupoGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axfpSpreadTOTAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axfpSpreadTOTAL_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axfpSpreadXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axfpSpreadXML_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grupoGeral;
        private FarPoint.Win.Spread.FpSpread axfpSpreadXML;
        private FarPoint.Win.Spread.SheetView axfpSpreadXML_Sheet1;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboProduto;
        private System.Windows.Forms.MaskedTextBox maskedData;
        private System.Windows.Forms.Label lblMes;
        private System.Windows.Forms.MaskedTextBox mkdtxtCNPJ;
        private System.Windows.Forms.Label lblCNPJ;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnLerXML;
        private System.Windows.Forms.TextBox txtQuantidadeTotal;
        private FarPoint.Win.Spread.FpSpread axfpSpreadTOTAL;
        private FarPoint.Win.Spread.SheetView axfpSpreadTOTAL_Sheet1;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.TextBox txtRepresentante;
        private System.Windows.Forms.TextBox txtCopyright;
        private System.Windows.Forms.Button brnSair;
        private System.Windows.Forms.TextBox txtQuantidadeCupom;
        private System.Windows.Forms.Button cmdAbrirArquivos;
    }
}
