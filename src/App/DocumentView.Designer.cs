using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace App
{
	public sealed partial class DocumentView
	{
		/// <summary>
		/// Creates the board, the rack, the legend and the word list. The 225 cells txtCell001 to
		/// txtCell225 are made in one loop, row by row.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.tlpBoard = new TableLayoutPanel();
			this.btnSolve = new Button();
			this.panel1 = new Panel();
			this.txtTray1 = new TextBox();
			this.txtTray2 = new TextBox();
			this.txtTray3 = new TextBox();
			this.txtTray4 = new TextBox();
			this.txtTray5 = new TextBox();
			this.txtTray6 = new TextBox();
			this.txtTray7 = new TextBox();
			this.panel2 = new Panel();
			this.btnApply = new Button();
			this.btnClearBoard = new Button();
			this.btnSave = new Button();
			this.openFileDialog = new OpenFileDialog();
			this.saveFileDialog = new SaveFileDialog();
			this.searchWorker = new BackgroundWorker();
			this.btnOpen = new Button();
			this.txtTitle = new TextBox();
			this.lstWords = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader5 = new ColumnHeader();
			this.lblFoundCount = new Label();
			this.toolTips = new ToolTip(this.components);
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.contextMenuStrip2 = new ContextMenuStrip(this.components);
			this.label2 = new Label();
			this.contextMenuStrip3 = new ContextMenuStrip(this.components);
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.btnResults = new Button();
			this.panel3 = new Panel();
			this.panel4 = new Panel();
			this.label3 = new Label();
			this.panel5 = new Panel();
			this.label4 = new Label();
			this.panel6 = new Panel();
			this.label5 = new Label();
			this.panel7 = new Panel();
			this.label6 = new Label();
			this.panel8 = new Panel();
			this.label7 = new Label();
			this.lstLetterValues = new ListView();
			this.panel9 = new Panel();
			this.btnTitle = new Button();
			this.backgroundWorker2 = new BackgroundWorker();
			this.pictureBox1 = new PictureBox();
			this.contextMenuStrip4 = new ContextMenuStrip(this.components);
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripMenuItem4 = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripMenuItem5 = new ToolStripMenuItem();
			this.toolStripMenuItem6 = new ToolStripMenuItem();
			this.label8 = new Label();
			this.contextMenuStrip5 = new ContextMenuStrip(this.components);
			this.toolStripMenuItem7 = new ToolStripMenuItem();
			this.contextMenuStrip6 = new ContextMenuStrip(this.components);
			this.toolStripMenuItem8 = new ToolStripMenuItem();
			this.toolStripMenuItem9 = new ToolStripMenuItem();
			this.panel10 = new Panel();
			this.panel11 = new Panel();
			this.btnClearRack = new Button();
			this.btnClearStar = new Button();
			this.btnUndoPreview = new Button();
			this.toolStripMenuItem10 = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.lblLanguage = new Label();
			this.toolStripMenuItem11 = new ToolStripMenuItem();
			this.label9 = new Label();
			this.panel12 = new Panel();
			this.lblPattern = new Label();
			this.label10 = new Label();
			this.label11 = new Label();
			this.cbxPatterns = new ComboBox();
			this.SuspendLayout();
			// tlpBoard: 15 columns and rows of 30 pixels, one cell each.
			this.tlpBoard.ColumnCount = 15;
			this.tlpBoard.RowCount = 15;
			this.tlpBoard.Location = new Point(8, 8);
			this.tlpBoard.Size = new Size(460, 450);
			for (int index = 0; index < 15; index++)
			{
				this.tlpBoard.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));
				this.tlpBoard.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			}
			Font cellFont = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold);
			for (int index = 0; index < 225; index++)
			{
				TextBox cell = new TextBox();
				cell.Name = "txtCell" + (index + 1).ToString("000");
				cell.Dock = DockStyle.Fill;
				cell.Margin = new Padding(1);
				cell.Font = cellFont;
				cell.TextAlign = HorizontalAlignment.Center;
				// Mono gives a text box an edit menu of its own, which would hide the board's.
				cell.ContextMenu = null;
				cell.ContextMenuStrip = this.contextMenuStrip4;
				cell.TextChanged += this.OnCellTextChanged;
				typeof(DocumentView).GetField(cell.Name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, cell);
				this.tlpBoard.Controls.Add(cell, index % 15, index / 15);
			}
			// panel1: the rack.
			this.panel1.Location = new Point(8, 464);
			this.panel1.Size = new Size(460, 36);
			this.panel1.ContextMenuStrip = this.contextMenuStrip6;
			this.label2.Location = new Point(0, 10);
			this.label2.Size = new Size(44, 18);
			this.panel1.Controls.Add(this.label2);
			TextBox[] tray = { this.txtTray1, this.txtTray2, this.txtTray3, this.txtTray4, this.txtTray5, this.txtTray6, this.txtTray7 };
			for (int index = 0; index < tray.Length; index++)
			{
				tray[index].Name = "txtTray" + (index + 1);
				tray[index].Location = new Point(46 + index * 34, 4);
				tray[index].Size = new Size(30, 28);
				tray[index].Font = cellFont;
				tray[index].TextAlign = HorizontalAlignment.Center;
				tray[index].ContextMenu = null;
				tray[index].ContextMenuStrip = this.contextMenuStrip3;
				tray[index].TextChanged += this.OnTrayTextChanged;
				this.panel1.Controls.Add(tray[index]);
			}
			this.btnSolve.Location = new Point(290, 4);
			this.btnSolve.Size = new Size(80, 28);
			this.btnSolve.Image = Images.wordfinder;
			this.btnSolve.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSolve.Click += this.OnSolveClick;
			this.btnClearRack.Location = new Point(376, 4);
			this.btnClearRack.Size = new Size(84, 28);
			this.btnClearRack.Click += this.OnClearRackClick;
			this.panel1.Controls.Add(this.btnSolve);
			this.panel1.Controls.Add(this.btnClearRack);
			// panel3: the legend of the premium colours and the star.
			this.panel3.Location = new Point(8, 504);
			this.panel3.Size = new Size(460, 44);
			Panel[] swatches = { this.panel4, this.panel5, this.panel6, this.panel7, this.panel8 };
			Label[] legend = { this.label3, this.label4, this.label5, this.label6, this.label7 };
			for (int index = 0; index < swatches.Length; index++)
			{
				swatches[index].Location = new Point(index * 92, 4);
				swatches[index].Size = new Size(16, 16);
				swatches[index].BorderStyle = BorderStyle.FixedSingle;
				legend[index].Location = new Point(index * 92 + 20, 4);
				legend[index].Size = new Size(70, 16);
				this.panel3.Controls.Add(swatches[index]);
				this.panel3.Controls.Add(legend[index]);
			}
			this.pictureBox1.Location = new Point(440, 4);
			this.pictureBox1.Size = new Size(16, 16);
			this.pictureBox1.Image = Images.star;
			this.panel3.Controls.Add(this.pictureBox1);
			// panel12: the game language and the pattern.
			this.panel12.Location = new Point(8, 552);
			this.panel12.Size = new Size(460, 30);
			this.label9.Location = new Point(0, 6);
			this.label9.AutoSize = true;
			this.lblLanguage.Location = new Point(70, 6);
			this.lblLanguage.Font = new Font(this.Font, FontStyle.Bold);
			this.label10.Location = new Point(130, 6);
			this.label10.AutoSize = true;
			this.lblPattern.Location = new Point(190, 6);
			this.lblPattern.Size = new Size(120, 18);
			this.lblPattern.Font = new Font(this.Font, FontStyle.Bold);
			this.cbxPatterns.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxPatterns.Location = new Point(316, 3);
			this.cbxPatterns.Size = new Size(144, 24);
			this.cbxPatterns.SelectionChangeCommitted += this.OnPatternCommitted;
			this.panel12.Controls.AddRange(new Control[] { this.label9, this.lblLanguage, this.label10, this.lblPattern, this.cbxPatterns });
			// panel9: the commands and the words found.
			this.panel9.Dock = DockStyle.Fill;
			this.panel9.Padding = new Padding(0, 8, 8, 8);
			this.panel10.Dock = DockStyle.Top;
			this.panel10.Height = 64;
			Button[] commands = { this.btnApply, this.btnClearBoard, this.btnSave, this.btnOpen, this.btnResults, this.btnTitle, this.btnClearStar, this.btnUndoPreview };
			for (int index = 0; index < commands.Length; index++)
			{
				commands[index].Location = new Point(index % 4 * 110, index / 4 * 32);
				commands[index].Size = new Size(106, 28);
				this.panel10.Controls.Add(commands[index]);
			}
			this.btnApply.Click += this.OnApplyClick;
			this.btnClearBoard.Click += this.OnClearBoardClick;
			this.btnSave.Click += this.OnSaveClick;
			this.btnOpen.Click += this.OnOpenClick;
			this.btnResults.Click += this.OnResultsClick;
			this.btnTitle.Click += this.OnTitleClick;
			this.btnClearStar.Click += this.OnClearStarClick;
			this.btnUndoPreview.Click += this.OnUndoPreviewClick;
			this.panel11.Dock = DockStyle.Top;
			this.panel11.Height = 28;
			this.label11.Location = new Point(0, 6);
			this.label11.Size = new Size(50, 18);
			this.txtTitle.Location = new Point(54, 2);
			this.txtTitle.Size = new Size(380, 24);
			this.txtTitle.ReadOnly = true;
			this.txtTitle.ContextMenuStrip = this.contextMenuStrip2;
			this.panel11.Controls.Add(this.label11);
			this.panel11.Controls.Add(this.txtTitle);
			this.lblFoundCount.Dock = DockStyle.Top;
			this.lblFoundCount.Height = 22;
			this.lblFoundCount.ContextMenuStrip = this.contextMenuStrip5;
			this.lstWords.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5 });
			this.lstWords.Dock = DockStyle.Fill;
			this.lstWords.View = View.Details;
			this.lstWords.FullRowSelect = true;
			this.lstWords.HideSelection = false;
			this.lstWords.MultiSelect = false;
			this.lstWords.ContextMenuStrip = this.contextMenuStrip1;
			this.lstWords.ColumnClick += this.OnWordsColumnClick;
			this.lstWords.SelectedIndexChanged += this.OnWordsSelectedIndexChanged;
			this.lstWords.DoubleClick += this.OnApplyClick;
			this.columnHeader1.Width = 120;
			this.columnHeader2.Width = 60;
			this.columnHeader3.Width = 60;
			this.columnHeader4.Width = 70;
			this.label8.Dock = DockStyle.Bottom;
			this.label8.Height = 20;
			this.label8.TextAlign = ContentAlignment.BottomLeft;
			this.lstLetterValues.Dock = DockStyle.Bottom;
			this.lstLetterValues.Height = 80;
			this.lstLetterValues.View = View.List;
			this.panel9.Controls.Add(this.lstWords);
			this.panel9.Controls.Add(this.label8);
			this.panel9.Controls.Add(this.lstLetterValues);
			this.panel9.Controls.Add(this.lblFoundCount);
			this.panel9.Controls.Add(this.panel11);
			this.panel9.Controls.Add(this.panel10);
			// panel2 holds the parts of the board on the left.
			this.panel2.Dock = DockStyle.Left;
			this.panel2.Width = 476;
			this.panel2.Controls.AddRange(new Control[] { this.tlpBoard, this.panel1, this.panel3, this.panel12 });
			// Context menus
			this.contextMenuStrip1.Items.Add(this.toolStripMenuItem1);
			this.toolStripMenuItem1.Click += this.OnApplyClick;
			this.contextMenuStrip3.Items.Add(this.toolStripMenuItem2);
			this.toolStripMenuItem2.Click += this.OnClearRackClick;
			this.contextMenuStrip4.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripSeparator1, this.toolStripMenuItem5, this.toolStripMenuItem6, this.toolStripSeparator2, this.toolStripMenuItem10, this.toolStripMenuItem11 });
			this.toolStripMenuItem3.Image = Images.star;
			this.toolStripMenuItem3.Click += this.OnSetStarClick;
			this.toolStripMenuItem4.Image = Images.StarClear;
			this.toolStripMenuItem4.Click += this.OnClearStarClick;
			this.toolStripMenuItem5.Click += this.OnClearBoardClick;
			this.toolStripMenuItem6.Click += this.OnTitleClick;
			this.toolStripMenuItem10.Click += this.OnSaveClick;
			this.toolStripMenuItem11.Click += this.OnOpenClick;
			this.contextMenuStrip5.Items.Add(this.toolStripMenuItem7);
			this.toolStripMenuItem7.Click += this.OnResultsClick;
			this.contextMenuStrip6.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem8, this.toolStripMenuItem9 });
			this.toolStripMenuItem8.Click += this.OnSolveClick;
			this.toolStripMenuItem9.Click += this.OnClearRackClick;
			// Dialogs and workers
			this.openFileDialog.Filter = "Boards (*.board)|*.board|All files (*.*)|*.*";
			this.saveFileDialog.Filter = this.openFileDialog.Filter;
			this.saveFileDialog.DefaultExt = "board";
			this.searchWorker.WorkerReportsProgress = true;
			this.searchWorker.WorkerSupportsCancellation = true;
			this.searchWorker.DoWork += this.OnSearchWork;
			this.searchWorker.ProgressChanged += this.OnSearchProgress;
			this.searchWorker.RunWorkerCompleted += this.OnSearchCompleted;
			// DocumentView
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.panel2);
			this.Name = "DocumentView";
			this.Size = new Size(929, 612);
			this.ApplyTexts();
			this.ResumeLayout(false);
		}
	}
}
