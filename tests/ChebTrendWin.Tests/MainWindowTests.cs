/*
 * Drives MainForm as a user would, through cell clicks, buttons and cell edits, and checks the
 * grids. It then opens a second form to confirm that each change reached the database. Open shows
 * a form and pumps messages once so its grids are filled, and Column reads one grid column as
 * strings in display order. Each test runs in Ui.Run, starting with the seed group holding AAPL,
 * MSFT and GOOG; Ui answers "Deleting..." boxes with Yes unless the test's Answer says otherwise.
 * The last test runs the program's own Main to see how an unhandled UI exception is reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ChebTrendWin.Tests
{
    /// <summary>
    /// The groups and symbols kept in SQLite, through the main window.
    /// </summary>
    public class MainWindowTests
    {
        internal static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            // DoEvents lets the shown form handle its pending messages before the grids are read.
            Application.DoEvents();
            return form;
        }

        internal static List<string> Column(DataGridView grid, string name)
        {
            // Rows come in display order, so a sort changes the result.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToList();
        }

        [Fact]
        public void StartShowsTheSeedGroup()
        {
            Ui.Run(ui =>
            {
                MainForm form = Open();
                // The seed has one group, and the symbol pane stays hidden until a group is
                // clicked.
                Assert.Equal(new[] { "Yahoo based" }, Column(form.groupsGridView, "name"));
                Assert.False(form.grpSymbols.Visible);
                Assert.Empty(ui.Shown);
                form.Close();
            });
        }

        [Fact]
        public void ClickingAGroupListsItsSymbolsAndBackReturns()
        {
            Ui.Run(ui =>
            {
                MainForm form = Open();
                // Column 1 of a group row opens that group's symbols.
                Ui.ClickCell(form.groupsGridView, 1, 0);
                Assert.True(form.grpSymbols.Visible);
                Assert.Equal(new[] { "AAPL", "MSFT", "GOOG" }, Column(form.symbolsGridView, "symbol"));
                form.btn2group.PerformClick();
                Assert.False(form.grpSymbols.Visible);

                // Sorted by name, the new group stands first and its row opens it.
                form.txtAddGroup.Text = "Alpha";
                form.btnAddGroup.PerformClick();
                // After the sort, the new and empty Alpha stands at row 0. Its empty symbol list
                // shows that the click goes by the row's own group and not by its position before
                // the sort.
                form.groupsGridView.Sort(form.groupsGridView.Columns["name"], ListSortDirection.Ascending);
                Ui.ClickCell(form.groupsGridView, 1, 0);
                Assert.Empty(form.symbolsGridView.Rows);
                form.Close();
            });
        }

        [Fact]
        public void AGroupIsAddedOnlyWithAName()
        {
            Ui.Run(ui =>
            {
                MainForm form = Open();
                // With an empty name, the click adds no row.
                form.btnAddGroup.PerformClick();
                Assert.Single(form.groupsGridView.Rows);
                form.txtAddGroup.Text = "Watch";
                form.btnAddGroup.PerformClick();
                form.Close();

                // The new group and its id are in the database.
                form = Open();
                Assert.Equal(new[] { "Yahoo based", "Watch" }, Column(form.groupsGridView, "name"));
                // The new group gets id 2, after the seed's.
                Assert.Equal("2", form.groupsGridView.Rows[1].Cells["id"].Value.ToString());
                form.Close();
            });
        }

        [Fact]
        public void AGroupRenamedInItsCellKeepsTheNameAfterARestart()
        {
            Ui.Run(ui =>
            {
                MainForm form = Open();
                DataGridView grid = form.groupsGridView;
                grid.Focus();
                grid.CurrentCell = grid.Rows[0].Cells["name"];
                // Edits the cell as typing would: the editing control gets the text and the cell
                // is marked dirty. Moving the current cell to another column then commits the
                // value, which the form saves.
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Tech";
                grid.NotifyCurrentCellDirty(true);
                grid.CurrentCell = grid.Rows[0].Cells["⚡"];
                form.Close();

                // A new form reads the database, so the name must have been saved.
                form = Open();
                Assert.Equal(new[] { "Tech" }, Column(form.groupsGridView, "name"));
                form.Close();
            });
        }

        [Fact]
        public void AGroupIsDeletedThroughItsCellAfterTheConfirmation()
        {
            Ui.Run(ui =>
            {
                MainForm form = Open();
                form.txtAddGroup.Text = "Watch";
                form.btnAddGroup.PerformClick();

                // Answering No keeps both groups.
                ui.Answer = box => { box.DialogResult = DialogResult.No; return true; };
                Ui.ClickCell(form.groupsGridView, 2, 0);
                Assert.Equal(2, form.groupsGridView.Rows.Count);

                // false leaves the box to Ui, which answers a Deleting... box with Yes, so the
                // seed group at row 0 is deleted.
                ui.Answer = box => false;
                Ui.ClickCell(form.groupsGridView, 2, 0);
                Assert.Equal(new[] { "Watch" }, Column(form.groupsGridView, "name"));
                // Each click asked exactly once.
                Assert.Equal(new[] { "Deleting...: Are you sure to delete?", "Deleting...: Are you sure to delete?" }, ui.Shown);

                // Sorted by name, the second row is Watch, and only Watch goes.
                form.txtAddGroup.Text = "Alpha";
                form.btnAddGroup.PerformClick();
                form.groupsGridView.Sort(form.groupsGridView.Columns["name"], ListSortDirection.Ascending);
                // Column 2 is the delete cell, and row 1 after the sort is Watch.
                Ui.ClickCell(form.groupsGridView, 2, 1);
                Assert.Equal(new[] { "Alpha" }, Column(form.groupsGridView, "name"));
                form.Close();

                form = Open();
                Assert.Equal(new[] { "Alpha" }, Column(form.groupsGridView, "name"));
                form.Close();
            });
        }

        [Fact]
        public void ASymbolIsDeletedThroughItsCellAfterTheConfirmation()
        {
            Ui.Run(ui =>
            {
                MainForm form = Open();
                Ui.ClickCell(form.groupsGridView, 1, 0);
                // Column 7 is the delete cell and row 1 is MSFT. Answer is at its default, so Ui
                // confirms with Yes.
                Ui.ClickCell(form.symbolsGridView, 7, 1);
                Assert.Equal(new[] { "AAPL", "GOOG" }, Column(form.symbolsGridView, "symbol"));

                // Sorted by symbol from the end, the first row is GOOG, and only GOOG goes.
                form.symbolsGridView.Sort(form.symbolsGridView.Columns["symbol"], ListSortDirection.Descending);
                Ui.ClickCell(form.symbolsGridView, 7, 0);
                Assert.Equal(new[] { "AAPL" }, Column(form.symbolsGridView, "symbol"));
                form.Close();

                // A new form shows that both deletions were saved.
                form = Open();
                Ui.ClickCell(form.groupsGridView, 1, 0);
                Assert.Equal(new[] { "AAPL" }, Column(form.symbolsGridView, "symbol"));
                form.Close();
            });
        }

        [Fact]
        public void AnExceptionOnTheUIThreadShowsTheDialogAndAbortEndsTheProgram()
        {
            Ui.Run(ui =>
            {
                // A fault in a handler that the form's message loop runs.
                Timer fault = new Timer { Interval = 300 };
                // Once the loop in Main runs, the tick stops its timer and makes the first open
                // form throw from a Paint handler. thrown limits this to one paint, so repaints
                // after the error box open no second box.
                fault.Tick += (s, e) =>
                {
                    fault.Stop();
                    Form window = Application.OpenForms[0];
                    bool thrown = false;
                    window.Paint += (p, a) =>
                    {
                        if (thrown) return;
                        thrown = true;
                        throw new InvalidOperationException("broken handler");
                    };
                    window.Invalidate();
                };
                fault.Start();
                // Ends the program anyway after eight seconds, so the test cannot hang if the box
                // never comes.
                Timer end = new Timer { Interval = 8000 };
                end.Tick += (s, e) => Application.Exit();
                end.Start();
                ui.Answer = box =>
                {
                    // Only the box titled Windows Forms Error is answered, with Abort, which must
                    // end Main. Other boxes keep Ui's default answer.
                    if (box.Text != "Windows Forms Error") return false;
                    box.DialogResult = DialogResult.Abort;
                    return true;
                };
                // Main is non-public, so it is found and called through reflection on this thread,
                // where both timers tick in its message loop.
                MethodInfo main = typeof(MainForm).Assembly.GetType("ChebTrendWin.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, null);
                // The Paint exception produced exactly one box, and that box carries the
                // exception's message.
                Assert.Single(ui.Shown);
                Assert.StartsWith("Windows Forms Error: An application error occurred.", ui.Shown[0]);
                Assert.Contains("broken handler", ui.Shown[0]);
            });
        }
    }
}
