/*
 * xUnit tests that drive the Transfer Intermediate form the way a user would, through its controls
 * and its Transaction. Each test gets a fresh Launch whose Session reads ServerData.xml, and
 * everything written to Console.Error is captured in a StringWriter. Type sets a control's text
 * and then invokes its protected OnLeave, and Raise invokes any protected handler by reflection.
 * Assertions check the current report parameter row, the detail panel controls and the captured
 * error text. Tests run one at a time because the Console error stream and the Application Idle
 * and OpenForms state are process-wide.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.TransferInterm;
using Ice.Core;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The jobs of the Transfer Intermediate form, each on a new session over ServerData.xml.</summary>
public class TransferIntermTests : IDisposable
{
    private readonly TransferIntermForm form;
    private readonly Transaction trans;
    /// <summary>
    /// Gathers everything written to Console.Error during one test; success cases assert it stays
    /// empty.
    /// </summary>
    private readonly StringWriter errors = new StringWriter();

    public TransferIntermTests()
    {
        // Redirected before Launch so errors written during start-up are captured too.
        Console.SetError(errors);
        var launch = new Launch();
        // The path is resolved against the test output directory, so ServerData.xml must be copied
        // there.
        launch.Session = new Session(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml"));
        form = (TransferIntermForm)launch.Start();
        trans = (Transaction)launch.Transaction;
    }

    public void Dispose() => form.Dispose();

    private DetailPanel Detail => form.mainPanel1.detailPanel1;

    /// <summary>
    /// This is the current row of the parameter view; it cannot be read while that view's Row is
    /// -1, as it is after ClearDataSets.
    /// </summary>
    private DataRowView Row => trans.ReportParmsView.dataView[trans.ReportParmsView.Row];

    /// <summary>What the user does: types into a control and leaves it.</summary>
    private static void Type(Control control, string text)
    {
        control.Text = text;
        Raise(control, "OnLeave");
    }

    /// <summary>
    /// The handler must be a non-public instance method of Control taking one EventArgs, such as
    /// OnLeave or OnClick; any other name makes GetMethod return null and Invoke throw.
    /// </summary>
    private static void Raise(Control control, string handler) =>
        typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });

    private void ChooseRun1AndSUB1()
    {
        Type(Detail.intGenID, "1");
        Type(Detail.glBookCombo1, "SUB1");
    }

    [Fact]
    public void Start_ShowsNewParametersWithSourceBookReadOnly()
    {
        Assert.Equal("Transfer Intermediate", form.Text);
        // Assert.Equal compares boxed values, so the GenID column must hold Int32; an Int64 0
        // would not be equal.
        Assert.Equal(0, Row["GenID"]);
        Assert.Equal("0", Detail.intGenID.Text);
        Assert.True(Detail.glBookCombo1.ReadOnly);
        Assert.True(Detail.txtFiscalYear.ReadOnly);
    }

    [Fact]
    public void Start_WithoutSession_IsRefused()
    {
        Assert.Throws<ApplicationException>(() => new Launch().Start());
    }

    [Fact]
    public void TypedRun_FillsItsValuesAndUnlocksSourceBook()
    {
        Type(Detail.intGenID, "1");

        Assert.Equal("January consolidation", Row["Description"]);
        Assert.Equal("MAIN", Detail.cmbFiscalCalendar.Text);
        Assert.Equal("2026", Detail.txtFiscalYear.Text);
        Assert.Equal("PARENT", Detail.cmbTgtCompany.Text);
        Assert.Equal("Main book", Row["TgtBookDescrip"]);
        Assert.False(Detail.glBookCombo1.ReadOnly);
        Assert.Equal("", errors.ToString());
    }

    [Theory]
    [InlineData("99", "Consolidation run 99 is not valid.")]
    [InlineData("3", "Consolidation run 3 is not valid.")]
    [InlineData("abc", "")]
    public void WrongRun_IsRefusedAndGenIDKept(string genID, string error)
    {
        Type(Detail.intGenID, "1");
        Type(Detail.intGenID, genID);

        Assert.Equal(1, Row["GenID"]);
        Assert.Equal("1", Detail.intGenID.Text);
        Assert.Contains(error, errors.ToString());
        // For "abc" the expected text is "", which Contains always accepts, so this line proves
        // that some error was still written.
        Assert.NotEqual("", errors.ToString());
    }

    [Fact]
    public void GenIDSearch_OffersNoTransferredRunAndTakesThePick()
    {
        string[] offered = null;
        EventHandler answer = null;
        // The handler is declared first so the lambda can unsubscribe itself. It runs on Idle
        // while the modal search loop pumps messages, waits until the grid has rows, records the
        // GenIDs, selects the second row (run 2) and presses OK.
        answer = (s, e) =>
        {
            SearchForm dialog = Application.OpenForms.OfType<SearchForm>().FirstOrDefault();
            if (dialog == null || dialog.Grid.Rows.Count == 0)
                return;
            Application.Idle -= answer;
            offered = dialog.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GenID"].Value.ToString()).ToArray();
            dialog.Grid.ClearSelection();
            dialog.Grid.Rows[1].Selected = true;
            dialog.OK.PerformClick();
        };
        Application.Idle += answer;

        // The click returns only after the Idle handler has closed the search dialog.
        Raise(Detail.btnGenID, "OnClick");

        // Run 3 is missing here and is also refused when typed (see the theory data above).
        Assert.Equal(new[] { "1", "2", "4" }, offered);
        Assert.Equal(2, Row["GenID"]);
        Assert.Equal("February consolidation", Row["Description"]);
        Assert.Equal("2", Detail.intFiscalPeriod.Text);
    }

    [Fact]
    public void SourceBook_OfTheRunIsTakenAndAnotherRefused()
    {
        Type(Detail.intGenID, "1");
        Type(Detail.glBookCombo1, "SUB2");
        Assert.Equal("Subsidiary two main book", Row["SrcBookDescrip"]);

        // The refused book leaves the earlier SUB2 in both the row and the combo.
        Type(Detail.glBookCombo1, "SUB1STAT");

        Assert.Equal("SUB2", Row["SourceBook"]);
        Assert.Equal("SUB2", Detail.glBookCombo1.Text);
        Assert.Contains("Book SUB1STAT is not a source book of consolidation run 1.", errors.ToString());
    }

    [Fact]
    public void Submit_TransfersTheRunOnlyWithAValidOne()
    {
        Raise(form.btnSubmit, "OnClick");
        Assert.Contains("Consolidation run 0 is not valid.", errors.ToString());

        ChooseRun1AndSUB1();
        Raise(form.btnSubmit, "OnClick");
        Type(Detail.intGenID, "2");
        // Checked before run 1 is retyped, so this shows that submitting wrote no error about run
        // 1.
        Assert.DoesNotContain("run 1", errors.ToString());

        Type(Detail.intGenID, "1");
        // After its submission, run 1 is refused, and GenID keeps the 2 typed before.
        Assert.Contains("Consolidation run 1 is not valid.", errors.ToString());
        Assert.Equal(2, Row["GenID"]);
    }

    [Fact]
    public void AgentTask_ParametersComeBackReadOnly()
    {
        ChooseRun1AndSUB1();
        // The run is changed after submitting so that the next call must restore the stored run 1
        // rather than leave the typed 2.
        trans.SubmitToAgent("SystemTaskAgent", 0, 7);
        Type(Detail.intGenID, "2");

        trans.GetParamsFromAgent("SystemTaskAgent", 0, 7);
        Assert.Equal(1, Row["GenID"]);
        Assert.Equal("SUB1", Detail.glBookCombo1.Text);
        Assert.Equal(true, Row["ReadOnly"]);
        Assert.False(Detail.intGenID.Enabled);
        Assert.False(Detail.btnGenID.Enabled);
        Assert.False(Detail.glBookCombo1.Enabled);

        // Task 8 was never submitted; the row keeps run 1 and no error is written.
        trans.GetParamsFromAgent("SystemTaskAgent", 0, 8);
        Assert.Equal(1, Row["GenID"]);
        Assert.Equal("", errors.ToString());
    }

    [Fact]
    public void AgentSchedNumZero_ClearsRecurringTask()
    {
        Row["RecurringTask"] = true;
        // AgentSchedNum takes a long; setting it to 0 clears RecurringTask.
        Row["AgentSchedNum"] = 5L;
        Assert.Equal(true, Row["RecurringTask"]);

        Row["AgentSchedNum"] = 0L;

        Assert.Equal(false, Row["RecurringTask"]);
    }

    [Fact]
    public void SavedProcessTask_DefinitionLoadsBack()
    {
        ChooseRun1AndSUB1();
        Row["AgentID"] = "A1";
        Row["AgentSchedNum"] = 5L;
        Row["AgentTaskNum"] = 2;
        trans.SaveProcessTask();
        Type(Detail.intGenID, "2");
        Type(Detail.glBookCombo1, "SUB1");
        trans.SaveProcessTask();
        Type(Detail.intGenID, "4");

        // The values of the second save (run 2, SUB1) come back, replacing the typed 4.
        trans.GetParamTaskDef();

        Assert.Equal(2, Row["GenID"]);
        Assert.Equal("SUB1", Row["SourceBook"]);
        Assert.Equal(true, Row["ReadOnly"]);
        Assert.Equal("", errors.ToString());
    }

    [Fact]
    public void ClearDataSets_EmptiesTheViewAndGetNewParametersFillsIt()
    {
        Type(Detail.intGenID, "1");

        trans.ClearDataSets();
        Assert.Equal(-1, trans.ReportParmsView.Row);
        Assert.Equal("", Detail.intGenID.Text);

        Assert.True(trans.GetNewParameters());
        Assert.Equal(0, Row["GenID"]);
        // RowMod "A" marks the new parameter row as added.
        Assert.Equal("A", Row["RowMod"]);
        Assert.True(Detail.glBookCombo1.ReadOnly);
    }

    [Fact]
    public void TokenList_HoldsTheDataTypesTokens()
    {
        // The tokens for a data type come back joined by "~".
        Assert.Equal("Today~Yesterday~Tomorrow", trans.GetTokenList("Date"));
    }
}
