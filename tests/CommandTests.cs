/*
 * Tests the command panel: sending several commands joined by a separator, loading command files
 * from the configured directory tree into the command box, deleting files and configured
 * directories from that tree, and saving a reply into the repository folder. Tests that touch the
 * disk point FileUtility.START_PATH or Settings.Default.Directories at new temporary folders with
 * a GUID in their names. They undo those changes in finally blocks, so the shared static settings
 * are left as they were for the other tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NetworkTester.Connection;
using NetworkTester.Graphic;
using NetworkTester.Properties;
using NetworkTester.Utility;
using Xunit;

namespace NetworkTester.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// This must match the panel's separator exactly, including the newlines and the spaces
        /// around the XML comment. The assertions split and compare on it, so any difference in
        /// whitespace makes them fail.
        /// </summary>
        private static readonly string CMD_SEPARATOR = Environment.NewLine + "  <!-- Command separator --> " + Environment.NewLine;

        [Fact]
        public void FirstSendOfTwoCommandsShowsBothRepliesSeparated()
        {
            Ui.ResetConnections();
            ConnectionObj device = Ui.ConnectToDevice();
            CommandCTRL command = new CommandCTRL();
            Ui.Field<TextBox>(command, "txtCommand").Text = "<GetStatus/>" + CMD_SEPARATOR + "<GetVersion/>";

            Ui.Click(command, "btnSendCommand_Click");

            // Splitting on the separator must give exactly two parts. That means one reply per
            // command, in the order the commands were written, with no separator before the first
            // reply or after the last.
            string[] replies = Ui.Field<TextBox>(command, "txtCommandReply").Text.Split(new[] { CMD_SEPARATOR }, StringSplitOptions.None);
            Assert.Equal(2, replies.Length);
            Assert.Contains("<GetStatusResponse>", replies[0]);
            Assert.Contains("<GetVersionResponse>", replies[1]);
            device.Disconnect();
        }

        [Fact]
        public void ClickingTreeFilesLoadsReplacesAndAppendsCommands()
        {
            // The folder name holds a GUID, so it cannot clash with other runs. single.xml is
            // written with newlines inside, so the comparison with FormatXml output shows that
            // loading reformats the file and does not copy its text.
            string dir = Path.Combine(Path.GetTempPath(), "commands" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "single.xml"), "<GetStatus>\n<Id>1</Id>\n</GetStatus>\n");
            // This file holds two commands split by a separator written with bare \n. The expected
            // text uses Environment.NewLine, which shows that each command is reformatted on its
            // own and rejoined with CMD_SEPARATOR, and that <A/> comes back as <A />.
            File.WriteAllText(Path.Combine(dir, "multi.xml"), "<A/>\n  <!-- Command separator --> \n<B/>\n");
            // This directory is never created, yet the test expects it to be listed as a top-level
            // node.
            string missing = dir + "missing";
            Settings.Default.Directories.Add(dir);
            Settings.Default.Directories.Add(missing);
            try
            {
                CommandCTRL command = new CommandCTRL();
                TreeView tree = Ui.Field<TreeView>(command, "treeCommand");
                Assert.Contains(missing, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TextBox text = Ui.Field<TextBox>(command, "txtCommand");
                TreeNode dirNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == dir);
                TreeNode single = dirNode.Nodes.Cast<TreeNode>().Single(n => n.Text == "single.xml");
                TreeNode multi = dirNode.Nodes.Cast<TreeNode>().Single(n => n.Text == "multi.xml");
                string formatted = FileUtility.FormatXml("<GetStatus><Id>1</Id></GetStatus>");

                // With chkAddCmd unchecked, a left click replaces the whole box with the formatted
                // file.
                Ui.Call(command, "treeCommand_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(single, MouseButtons.Left, 1, 0, 0));
                Assert.Equal(formatted, text.Text);

                Ui.Field<CheckBox>(command, "chkAddCmd").Checked = true;
                // With chkAddCmd checked, the same file is appended after a separator instead.
                Ui.Call(command, "treeCommand_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(single, MouseButtons.Left, 1, 0, 0));
                Assert.Equal(formatted + CMD_SEPARATOR + formatted, text.Text);

                // Appending a file with two commands adds both, so the box now holds four
                // commands.
                Ui.Call(command, "treeCommand_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(multi, MouseButtons.Left, 1, 0, 0));
                Assert.Equal(formatted + CMD_SEPARATOR + formatted + CMD_SEPARATOR + "<A />" + CMD_SEPARATOR + "<B />", text.Text);

                Ui.Field<CheckBox>(command, "chkAddCmd").Checked = false;
                // With chkAddCmd unchecked again, the click replaces everything, here with both
                // commands of multi.xml.
                Ui.Call(command, "treeCommand_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(multi, MouseButtons.Left, 1, 0, 0));
                Assert.Equal("<A />" + CMD_SEPARATOR + "<B />", text.Text);
            }
            finally
            {
                // Both settings entries are removed even when an assertion fails. Directory.Delete
                // with true removes the folder together with its files.
                Settings.Default.Directories.Remove(missing);
                Settings.Default.Directories.Remove(dir);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DeleteRemovesFilesAtAnyDepthAndConfiguredDirectoriesButNoFolder()
        {
            // START_PATH is static and shared, so its value is saved here and restored in finally.
            // The tree built below is expected to have the repository as its first root node, with
            // sub, nested and deep.xml one level below each other.
            string repository = FileUtility.START_PATH;
            FileUtility.START_PATH = Path.Combine(Path.GetTempPath(), "Repository" + Guid.NewGuid().ToString("N"));
            string nested = Path.Combine(FileUtility.START_PATH, "sub", "nested");
            Directory.CreateDirectory(nested);
            File.WriteAllText(Path.Combine(nested, "deep.xml"), "<A/>");
            Settings.Default.Directories.Add(nested);
            try
            {
                CommandCTRL command = new CommandCTRL();
                TreeView tree = Ui.Field<TreeView>(command, "treeCommand");
                TreeNode nestedNode = tree.Nodes[0].Nodes[0].Nodes[0];

                // Deleting a folder node inside the repository is expected to leave the folder on
                // disk.
                tree.SelectedNode = nestedNode;
                Ui.Click(command, "btnDeleteSingleCommand_Click");
                Assert.True(Directory.Exists(nested));

                // One level deeper is deep.xml; deleting a file node removes the file itself.
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0].Nodes[0];
                Ui.Click(command, "btnDeleteSingleCommand_Click");
                Assert.False(File.Exists(Path.Combine(nested, "deep.xml")));

                // The same folder also appears as a top-level node because it is in
                // Settings.Default.Directories. Deleting that node is expected to drop it from
                // both the settings and the tree.
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == nested);
                Ui.Click(command, "btnDeleteSingleCommand_Click");
                Assert.DoesNotContain(nested, Settings.Default.Directories.Cast<string>());
                Assert.DoesNotContain(nested, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
            finally
            {
                // Removing a string that is no longer in the collection does nothing, so this line
                // works whether or not the delete already took the entry out.
                Settings.Default.Directories.Remove(nested);
                Directory.Delete(FileUtility.START_PATH, true);
                FileUtility.START_PATH = repository;
            }
        }

        [Fact]
        public void SaveReplyWritesTheReplyIntoTheRepository()
        {
            string repository = FileUtility.START_PATH;
            // This is the same save-and-restore of the shared START_PATH, with an empty repository
            // to write into.
            FileUtility.START_PATH = Path.Combine(Path.GetTempPath(), "Repository" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(FileUtility.START_PATH);
            try
            {
                Ui.ResetConnections();
                // The current connection named DEV is set without being connected. Only its name
                // shows up in what is asserted: the saved file name must end in _DEV_response.xml.
                ConnectionMng.Instance.Current = new ConnectionObj(System.Net.IPAddress.Loopback, 1, "DEV", 5000);
                CommandCTRL command = new CommandCTRL();
                Ui.Field<TextBox>(command, "txtCommandReply").Text = "<Reply/>";

                Ui.Click(command, "btnSaveReply_Click");

                // Single() fails the test unless exactly one file was written to the repository
                // root. The content is compared after Trim, so surrounding whitespace or a
                // trailing newline is allowed.
                string saved = Directory.GetFiles(FileUtility.START_PATH).Single();
                Assert.EndsWith("_DEV_response.xml", saved);
                Assert.Equal("<Reply/>", File.ReadAllText(saved).Trim());
            }
            finally
            {
                Directory.Delete(FileUtility.START_PATH, true);
                FileUtility.START_PATH = repository;
            }
        }
    }
}
