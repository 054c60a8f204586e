/*
 * Lists solved words with their scores in a two-column list view and shows the sum of all scores
 * in a status strip. The list constructor builds one row per solution and keeps the solution
 * object in the row's Tag. It then sorts through a shared comparer, which OnColumnClick later
 * re-targets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Scrabble.Bricks;

namespace App
{
	public sealed partial class ResultsForm : Form
	{
		/// <summary>
		/// The comparer field is initialised before this body runs, so it is never null here.
		/// </summary>
		public ResultsForm()
		{
			this.InitializeComponent();
			this.listView.ListViewItemSorter = this.comparer;
		}

		public ResultsForm(List<CellInfo> solutions)
		{
			this.comparer = new ListViewItemComparer(1);
			this.InitializeComponent();
			int total = 0;
			foreach (CellInfo solution in solutions)
			{
				ListViewItem listViewItem = new ListViewItem(solution.GetWord());
				// The row score adds both parts; for example, 12 and 8 show as 20, and the total
				// grows by 20.
				int score = solution.GetScore() + solution.ScoreSum();
				total += score;
				listViewItem.SubItems.Add(score.ToString());
				listViewItem.Tag = solution;
				this.listView.Items.Add(listViewItem);
			}
			// A width of -2 asks the list view to size the column to fit its header.
			this.listView.Columns[1].Width = -2;
			// Rows sort by score, lowest first; a click on the score header reverses them.
			this.comparer.Order = SortOrder.Ascending;
			this.listView.ListViewItemSorter = this.comparer;
			this.listView.Sort();
			TextFilters.SizeColumns(this.listView);
			this.statusLabelTotal.Text = total.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.listView = new ListView();
			this.columnWord = new ColumnHeader();
			this.columnScore = new ColumnHeader();
			this.statusStrip = new StatusStrip();
			this.statusLabelCaption = new ToolStripStatusLabel();
			this.statusLabelTotal = new ToolStripStatusLabel();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			this.listView.Columns.AddRange(new ColumnHeader[] { this.columnWord, this.columnScore });
			this.listView.Dock = DockStyle.Fill;
			this.listView.FullRowSelect = true;
			this.listView.HideSelection = false;
			this.listView.Name = "listView";
			this.listView.TabIndex = 0;
			this.listView.View = View.Details;
			this.listView.ColumnClick += new ColumnClickEventHandler(this.OnColumnClick);
			this.columnWord.Text = "Word";
			this.columnWord.Width = 150;
			this.columnScore.Text = "Score";
			this.columnScore.TextAlign = HorizontalAlignment.Right;
			this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusLabelCaption, this.statusLabelTotal });
			this.statusStrip.Name = "statusStrip";
			this.statusLabelCaption.Name = "statusLabelCaption";
			this.statusLabelCaption.Text = "Total:";
			this.statusLabelTotal.Name = "statusLabelTotal";
			this.statusLabelTotal.Text = "0";
			this.ClientSize = new Size(260, 360);
			this.Controls.Add(this.listView);
			this.Controls.Add(this.statusStrip);
			this.Name = "ResultsForm";
			this.Text = "Results";
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Sorts by the clicked column: ascending first, and the other way on each further click of
		/// the same column.
		/// </summary>
		private void OnColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Example: when sorted by column 1 ascending, a click on column 0 sorts by word
			// ascending; a second click on column 0 sorts it descending.
			this.comparer.Order = e.Column == this.comparer.SortColumn && this.comparer.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
			this.comparer.SortColumn = e.Column;
			this.listView.ListViewItemSorter = this.comparer;
			this.listView.Sort();
		}

		private MouseEventHandler mouseHandler;

		private IContainer components;

		private ListView listView;

		private ColumnHeader columnWord;

		private ColumnHeader columnScore;

		private StatusStrip statusStrip;

		private ToolStripStatusLabel statusLabelCaption;

		private ToolStripStatusLabel statusLabelTotal;

		private readonly ListViewItemComparer comparer = new ListViewItemComparer(1);
	}
}
