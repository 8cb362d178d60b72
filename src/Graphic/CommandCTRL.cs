using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NetworkTester.Connection;
using NetworkTester.Properties;
using NetworkTester.Utility;

namespace NetworkTester.Graphic
{
    /// <summary>
    /// Control to manage the send of single commands
    /// </summary>
    public partial class CommandCTRL : UserControl
    {
        /// <summary>
        /// Separator used to divide multiple commands
        /// </summary>
        private String SEPARATOR = "  <!-- Command separator --> ";
        /// <summary>
        /// Separator used to divide multiple commands with EOL
        /// </summary>
        private String CMD_SEPARATOR = Environment.NewLine + "  <!-- Command separator --> " + Environment.NewLine;
        /// <summary>
        /// It is true when a multiple send is active
        /// </summary>
        bool multipleSend = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public CommandCTRL()
        {
            InitializeComponent();
            // The tree is filled before the texts are localized. It depends only on START_PATH and
            // Settings.Directories.
            refreshFileSystemTree();

            gbCommand.Text = Resource.SingleCommand;
            btnCleanCommand.Text = Resource.Clean;
            btnSendCommand.Text = Resource.Send;
            btnSaveFile.Text = Resource.Save;
            lblSendNum.Text = Resource.ItemsNumber;
            lblInterv.Text = Resource.Interval + " (ms)";
            gbResponse.Text = Resource.CommandReply;
            btnCleanCommandReply.Text = Resource.Clean;
            btnAddDir.Text = Resource.AddFolder;
            btnDeleteSingleCommand.Text = Resource.Delete;
            btnSaveReply.Text = Resource.SaveReply;
            chkAddCmd.Text = Resource.Add;

        }

        /// <summary>
        /// Clean the textbox of command content
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCleanCommand_Click(object sender, EventArgs e)
        {
            txtCommand.Text = "";
        }


        /// <summary>
        /// Save the textbox content into a file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            // Nothing selected means the dialog opens in the parent of START_PATH.
            if (treeCommand.SelectedNode != null)
                saveCommand(txtCommand.Text, treeCommand.SelectedNode.FullPath, null);
            else
                saveCommand(txtCommand.Text, FileUtility.START_PATH, null);
        }

        /// <summary>
        /// Send the command contained in the textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendCommand_Click(object sender, EventArgs e)
        {
            if (ConnectionMng.Instance.Current != null)
            {
                // The designer caps both up-downs at 1,000,000,000, which fits in an int.
                // nrSendCommand has a minimum of 1, so there is always at least one round.
                if (nrSendCommand.Value > 0)
                    multipleSend = true;
                sendCommand(txtCommand.Text, (int)nrSendCommand.Value, (int)nrIntervalSendCommand.Value);
            }
            else
            {
                MessageBox.Show(Resource.SelectConnection, Resource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Select a node to load, add the file content to the command textarea
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeCommand_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clicks on folders or non-.xml nodes do nothing.
            if (e.Node != null && e.Node.Text.EndsWith(".xml"))
            {
                string text = readFile(e.Node.FullPath);
                // This matches only because readFile put line breaks around each separator line. A
                // file with no separator is treated as a single command.
                if (text.Contains(CMD_SEPARATOR))
                {
                    if (chkAddCmd.Checked && !String.IsNullOrEmpty(txtCommand.Text))
                        txtCommand.Text += CMD_SEPARATOR + FormatXmlMulticommand(text);
                    else
                        txtCommand.Text = FormatXmlMulticommand(text);
                }
                else if (chkAddCmd.Checked)
                {
                    // In append mode, an empty box takes the command alone, so the text never
                    // starts with a separator.
                    if (String.IsNullOrEmpty(txtCommand.Text))
                    {
                        txtCommand.Text = FileUtility.FormatXml(text);
                    }
                    else
                    {
                        // CMD_SEPARATOR is what parseMultiplecommand splits on, so the appended
                        // command is sent as a separate command.
                        txtCommand.Text += CMD_SEPARATOR + FileUtility.FormatXml(text);
                    }
                }
                else
                {
                    txtCommand.Text = FileUtility.FormatXml(text);
                }
            }
        }

        /// <summary>
        /// Add a directory to the command tree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // The same path can be added more than once. Each copy shows up as its own
                // top-level node.
                Settings.Default.Directories.Add(fbd.SelectedPath);
                refreshFileSystemTree();
            }
        }

        /// <summary>
        /// Delete a command or a directory from the tree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteSingleCommand_Click(object sender, EventArgs e)
        {
            if (treeCommand.SelectedNode != null)
            {
                // Level 0 is a top-level tree entry, either START_PATH or a configured directory.
                // Below it only files are deleted, at any depth; folders are left.
                switch (treeCommand.SelectedNode.Level)
                {
                    case 0:
                        // Only configured directories are removed. The START_PATH root is not in
                        // Settings, so it stays.
                        if (Settings.Default.Directories.Contains(treeCommand.SelectedNode.FullPath))
                        {
                            Settings.Default.Directories.Remove(treeCommand.SelectedNode.FullPath);
                            refreshFileSystemTree();
                        }
                        break;
                    default:
                        // FullPath joins node Texts with a backslash. Below the root path, that
                        // gives the subfolder names and the file name, which is the real file
                        // path.
                        if (File.Exists(treeCommand.SelectedNode.FullPath))
                        {
                            File.Delete(treeCommand.SelectedNode.FullPath);
                            txtCommand.Clear();
                            refreshFileSystemTree();
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Refresh the command tree
        /// </summary>
        private void refreshFileSystemTree()
        {
            treeCommand.Nodes.Clear();
            // The root node's Text is the full START_PATH, so FullPath on its descendants gives
            // real file system paths.
            TreeNode rootNode = treeCommand.Nodes.Add(FileUtility.START_PATH);
            rootNode.Text = FileUtility.START_PATH;
            loadDirTree(rootNode, FileUtility.START_PATH);

            rootNode.Expand();
            if (Settings.Default.Directories != null)
            {
                foreach (String dir in Settings.Default.Directories)
                {
                    // Configured directories show their own *.xml files directly, and then the
                    // files in their subfolders.
                    TreeNode dirNode = treeCommand.Nodes.Add(dir);
                    dirNode.Text = dir;
                    String[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.xml") : new String[0];
                    foreach (String xmlFile in files)
                    {
                        TreeNode child = dirNode.Nodes.Add(xmlFile);
                        child.Text = Path.GetFileName(xmlFile);
                    }
                    loadDirTree(dirNode, dir);
                }
            }
        }

        /// <summary>
        /// Open a save file dialog and save the text into a XML file
        /// </summary>
        /// <param name="text">Textbox content</param>
        /// <param name="initDir">Initial directory of the save file dialog</param>
        /// <param name="filename">Filename of the saved file</param>
        private void saveCommand(String text, String initDir, String filename)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Filter = "xml files |*.xml";
            // For a folder node, the dialog opens in that folder's parent. For a file node, it
            // opens in the file's folder, and the file name is filled in.
            sfd.InitialDirectory = Path.GetDirectoryName(initDir);
            if (Path.GetFileName(initDir).Contains(".xml"))
                sfd.FileName = Path.GetFileName(initDir);
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                FileUtility.SaveXmlFile(sfd.FileName, text);
                // The folder is added to Settings only when it is not START_PATH or a configured
                // directory, nor inside one of them. This keeps saved files visible in the tree
                // without listing a folder twice.
                if (!verifyDirectory(Path.GetDirectoryName(sfd.FileName)))
                    Settings.Default.Directories.Add(Path.GetDirectoryName(sfd.FileName));
                refreshFileSystemTree();
            }
        }

        /// <summary>
        /// Calls the method for send the command
        /// </summary>
        /// <param name="text">Text with the command</param>
        /// <param name="times">Number of times that the command will be sent</param>
        /// <param name="interval">Interval of time between two sends</param>
        private void sendCommand(String text, int times, int interval)
        {
            List<String> multicommand = parseMultiplecommand(text);
            txtCommandReply.Clear();
            txtCommandReply.Text = "";
            for (int i = 0; i < times; i++)

                for (int j = 0; j < multicommand.Count; j++)
                {
                    // A separator goes before every reply except the very first. It is written
                    // only while multipleSend is true.
                    if (i > 0 || j > 0)
                        if (multipleSend)
                            txtCommandReply.Text += CMD_SEPARATOR;

                    // Each reply is passed through FormatXml before it is appended. Current must
                    // be non-null here; the click handler checks this.
                    String commandReply = FileUtility.FormatXml(ConnectionMng.Instance.Current.sendCommand(multicommand[j]));
                    txtCommandReply.Text += commandReply;
                    // The pause comes after each command, but only from the second round on. With
                    // 3 rounds, 2 commands and a 100 ms interval, there are 4 pauses, 400 ms in
                    // total. Sends and sleeps run on the UI thread, so the panel does not respond
                    // until the loop ends.
                    if (i > 0)
                        Thread.Sleep(interval);
                }
            // The flag is cleared after every send. btnSendCommand_Click sets it again before
            // each send.
            multipleSend = false;

        }

        /// <summary>
        /// Verify that the directory is in the root or in one directory of the settings dir list
        /// </summary>
        /// <param name="directory">Directory to verify</param>
        /// <returns>True if the directory is in the root or in one directory of the settings dir list</returns>
        private bool verifyDirectory(String directory)
        {
            // A path counts as covered when it is START_PATH or a configured directory, or lies
            // inside one of them; a sibling whose name only starts the same is not.
            if (isInside(directory, FileUtility.START_PATH) || Settings.Default.Directories.Contains(directory))
                return true;
            foreach (String dir in Settings.Default.Directories)
            {
                if (isInside(directory, dir))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when the directory is the folder or lies inside it
        /// </summary>
        private bool isInside(String directory, String folder)
        {
            String separator = Path.DirectorySeparatorChar.ToString();
            return (directory + separator).StartsWith(folder.TrimEnd(Path.DirectorySeparatorChar) + separator);
        }

        /// <summary>
        /// Read a file in multiline
        /// </summary>
        /// <param name="filename">File to read</param>
        /// <returns>Content of the file</returns>
        private String readFile(String filename)
        {
            String text = "";
            StreamReader objReader = File.OpenText(filename);

            String line;
            while ((line = objReader.ReadLine()) != null)
            {
                // Lines are joined with no line breaks, so a multi-line file becomes one line.
                // Only a line exactly equal to SEPARATOR gets line breaks around it, which
                // rebuilds CMD_SEPARATOR. For example, the lines "<a/>", SEPARATOR, "<b/>" read as
                // "<a/>" + NewLine + SEPARATOR + NewLine + "<b/>".
                if (line == SEPARATOR)
                {
                    text += Environment.NewLine;
                    text += line;
                    text += Environment.NewLine;
                }
                else
                    text += line;

            }
            objReader.Close();

            return text;
        }

        /// <summary>
        /// Format a text of a multi command
        /// </summary>
        /// <param name="text">Text to format</param>
        /// <returns>Formatted text</returns>
        private String FormatXmlMulticommand(String text)
        {
            String multiCmd = "";
            int index = text.IndexOf(CMD_SEPARATOR);
            int start = 0;
            // Each piece before a separator is formatted on its own and followed by CMD_SEPARATOR.
            // The rest of the text after the last separator is formatted at the end.
            while (index >= 0)
            {
                String cmd = text.Substring(start, index - start);
                start = index + CMD_SEPARATOR.Length;
                index = text.IndexOf(CMD_SEPARATOR, start);
                multiCmd += FileUtility.FormatXml(cmd);
                multiCmd += CMD_SEPARATOR;
            }
            String lastCmd = text.Substring(start, text.Length - start);
            multiCmd += FileUtility.FormatXml(lastCmd);

            return multiCmd;
        }

        private void FindRecursive(TreeNode treeNode, String fullPath, String name)
        {
            if (treeNode.Nodes == null)
            {
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    if (tn.Parent.FullPath != fullPath)
                        tn.Parent.Nodes.Add(name);
                    else
                        FindRecursive(tn, fullPath, name);
                }
            }
            else
            {
                treeNode.Nodes.Add(name);
            }
        }

        /// <summary>
        /// Clean the commandReply textarea
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCleanCommandReply_Click(object sender, EventArgs e)
        {
            txtCommandReply.Clear();
        }

        /// <summary>
        /// Parse the text command multiple to a list of commands
        /// </summary>
        /// <param name="multicommand">Multiple commands</param>
        /// <returns>List of commands</returns>
        private List<String> parseMultiplecommand(String multicommand)
        {
            List<String> commandList = new List<String>();
            // The text is split on every CMD_SEPARATOR, and whatever follows the last one is
            // always added. Text without a separator, including empty text, gives a list with
            // exactly one entry.
            while (multicommand.Contains(CMD_SEPARATOR))
            {
                int index = multicommand.IndexOf(CMD_SEPARATOR);
                commandList.Add(multicommand.Substring(0, index));
                multicommand = multicommand.Substring(index + CMD_SEPARATOR.Length);
            }
            commandList.Add(multicommand);
            return commandList;
        }

        /// <summary>
        /// Store in the tree the directory structure
        /// </summary>
        /// <param name="node">Current tree root node</param>
        /// <param name="fatherDirectory">Current directory</param>
        private void loadDirTree(TreeNode node, String fatherDirectory)
        {
            // If START_PATH or a configured folder is missing, the node is left empty and no
            // exception is thrown.
            if (Directory.Exists(fatherDirectory))
            {
                string[] directories = Directory.GetDirectories(fatherDirectory);
                foreach (String dir in directories)
                {
                    // Folders whose names start with "." are skipped, and so are their subtrees.
                    if (!Path.GetFileName(dir).StartsWith("."))
                    {
                        TreeNode dirNode = node.Nodes.Add(dir);
                        loadDirTree(dirNode, dir);
                        // Text is set to the bare folder name so that the FullPath of child nodes
                        // still builds a valid path.
                        dirNode.Text = Path.GetFileName(dir);
                        String[] files = Directory.GetFiles(dir, "*.xml");
                        foreach (String xmlFile in files)
                        {
                            TreeNode child = dirNode.Nodes.Add(xmlFile);
                            child.Text = Path.GetFileName(xmlFile);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Save the commandReply textarea to a file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveReply_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtCommandReply.Text))
            {
                // The reply is saved under START_PATH, in a file named from the current
                // connection's Key. A connection must be active here.
                String filename = FileUtility.START_PATH + "\\" + FileUtility.GetFileName(ConnectionMng.Instance.Current.Key,"response");
                FileUtility.SaveXmlFile(filename, txtCommandReply.Text);
            }
        }
    }
}
