/*
 * Tests drive Program.Run with commands joined by newlines and compare its output lines, one per
 * command, with the expected holder after each step. They cover the route chosen by an imported
 * field, termination on reject and the messages for commands that cannot be carried out.
 */
namespace MIBERA.Workflow.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using MIBERA.Workflow.Host;
    using Xunit;

    // Drives the host's command loop as Main joins it.
    public class ProgramTests {
        private const string Reviewer = "AREVIEWER (Alex Reviewer, a.reviewer@company.example)";

        private const string Manager = "BMANAGER (Brook Manager, b.manager@company.example)";

        private const string Finance = "FFINANCE (Frankie Finance, f.finance@company.example)";

        /// <summary>
        /// Program.Run ends lines with WriteLine, so splitting on Environment.NewLine with empty
        /// entries removed gives one string per answered command.
        /// </summary>
        private static string[] Run(params string[] commands) {
            StringWriter output = new StringWriter();
            Program.Run(new StringReader(string.Join("\n", commands)), output);
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void SubmitHandsTheDocumentToTheReviewer() {
            Assert.Equal(["document 1: " + Reviewer], Run("submit jdoe wfRadioButtonList12479Value=Material"));
        }

        // The imported type picks the step after FFINANCE: Material, Stock, or nobody for another.
        [Theory]
        [InlineData("wfRadioButtonList12479Value=Material", "CMATERIALS (Casey Materials, c.materials@company.example)")]
        [InlineData("wfRadioButtonList12479Value=Stock", "DSTOREKEEPER (Dana Storekeeper, d.storekeeper@company.example)")]
        [InlineData("ctrlreqText=Pumps", null)]
        public void EachApprovalHandsTheDocumentOnUntilItReturnsCompleted(string field, string typeHolder) {
            // The null holder is dropped, so the third case has six stops instead of seven; submit
            // produces the first line, so route.Length - 1 approvals follow, e.g. six for Material
            // and five for the Pumps field.
            string[] route = new[] { Reviewer, Manager, Finance, typeHolder, "221-Procurement Section Head", "EDIRECTOR (Eli Director, e.director@company.example)", "jdoe, completed" }
                .Where(holder => holder != null).Select(holder => "document 1: " + holder).ToArray();
            Assert.Equal(route, Run(new[] { "submit jdoe " + field }.Concat(Enumerable.Repeat("approve 1", route.Length - 1)).ToArray()));
        }

        [Fact]
        public void RejectSendsTheDocumentBackToItsInitiatorAndTerminates() {
            // One approval passes the document on, then the reject must leave the initiator as
            // holder with terminated as its state.
            Assert.Equal("document 1: jdoe, terminated", Run("submit jdoe", "approve 1", "reject 1").Last());
        }

        [Fact]
        public void FinanceRejectTerminatesWhereTheDocumentStands() {
            Assert.Equal("document 1: " + Finance + ", terminated", Run("submit jdoe", "approve 1", "approve 1", "reject 1").Last());
        }

        [Fact]
        public void CommandsItCannotCarryOutSayWhyAndTheProgramGoesOn() {
            // Each failing command still writes its reason and later commands run; the last
            // approve finds the ended workflow no longer waiting.
            Assert.Equal(
                [
                    "submit needs an initiator: submit INITIATOR NAME=VALUE ...",
                    "unknown command: send (submit, approve or reject)",
                    "no such document: 2",
                    "document 1: " + Reviewer,
                    "document 1: jdoe, terminated",
                    "not waiting for approve: document 1: jdoe, terminated",
                ],
                Run("submit wfRadioButtonList12479Value=Stock", "send 1", "approve 2", "submit jdoe", "reject 1", "approve 1"));
        }
    }
}
