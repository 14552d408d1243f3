namespace SCI_Sound_Utilities
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    using Microsoft.VisualBasic;
    using WMPLib;

    public partial class FormMain : Form
    {
        private void WavList_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            WavList.Focus();

            int i = 0;
            int num = 0;
            this.retVal = mciSendString("set MyWAV time format ms", (StringBuilder) null, 0, IntPtr.Zero);
            this.retVal = mciSendString("play MyWAV from " + i, (StringBuilder) null, 0, IntPtr.Zero);
            this.retVal = mciSendString("stop MyWAV", (StringBuilder) null, 0, IntPtr.Zero);

            PPState = "Stopped";
            Variables.WAVFile = "";
             
            if (this.WavList.Items.Count <= 0)
            {
                this.StatusMessage.Text = "No files in WAV list";
                this.ButtonWavListRemove.Enabled = false;
                this.ButtonWavListClear.Enabled = false;

                this.CntxtMenuWAVListPreview.Enabled = false;
                this.CntxtMenuWAVListStop.Enabled = false;
                this.CntxtMenuWAVListEdit.Enabled = false;
                this.CntxtMenuWAVListRemove.Enabled = false;
                this.CntxtMenuWAVListClear.Enabled = false;
                this.CntxtMenuWAVListProp.Enabled = false;

                this.ButtonWAVBack.Enabled = false;
                this.ButtonWAVStop.Enabled = false;
                this.ButtonWAVPause.Enabled = false;
                this.ButtonWAVPlay.Enabled = false;
                this.ButtonWAVNext.Enabled = false;
                this.ButtonWAVMute.Enabled = false;
                this.ButtonAppendWav.Enabled = false;
                return;
            }
            this.ButtonWavListClear.Enabled = true;
            this.CntxtMenuWAVListClear.Enabled = true;

            if (this.WavList.SelectedItems.Count == 0)
            {
                this.StatusMessage.Text = "No WAV file selected";
                this.ButtonWavListRemove.Enabled = false;

                this.CntxtMenuWAVListPreview.Enabled = false;
                this.CntxtMenuWAVListStop.Enabled = false;
                this.CntxtMenuWAVListEdit.Enabled = false;
                this.CntxtMenuWAVListRemove.Enabled = false;
                this.CntxtMenuWAVListProp.Enabled = false;
                
                this.ButtonWAVBack.Enabled = false;
                this.ButtonWAVStop.Enabled = false;
                this.ButtonWAVPause.Enabled = false;
                this.ButtonWAVPlay.Enabled = false;
                this.ButtonWAVNext.Enabled = false;
                this.ButtonWAVMute.Enabled = false;
                this.ButtonAppendWav.Enabled = true;
                return;
            }

            this.ButtonWavListRemove.Enabled = true;
            this.CntxtMenuWAVListPreview.Enabled = true;
            this.CntxtMenuWAVListStop.Enabled = true;
            this.CntxtMenuWAVListEdit.Enabled = true;
            this.CntxtMenuWAVListRemove.Enabled = true;
            this.CntxtMenuWAVListProp.Enabled = true;

            this.ButtonWAVStop.Enabled = true;
            this.ButtonWAVPause.Enabled = true;
            this.ButtonWAVPlay.Enabled = true;
            this.ButtonWAVMute.Enabled = true;
            this.ButtonAppendWav.Enabled = true;

            num = (this.WavList.FocusedItem ?? this.WavList.SelectedItems[0]).Index;
            int num2 = 0;
            num2 = this.WavList.Items.Count - 1;
            num = (num + 1);
            if (num > num2)
            {
                this.ButtonWAVNext.Enabled = false;
            }
            else
            {
                this.ButtonWAVNext.Enabled = true;
            }
            num = (num - 1);
            if (num == 0)
            {
                this.ButtonWAVBack.Enabled = false;
            }
            else
            {
                this.ButtonWAVBack.Enabled = true;
            }
            foreach (ListViewItem current in this.WavList.SelectedItems)
            {
                Variables.WAVFile = current.ToString();
                Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                if (WavList.SelectedItems.Count > 1)
                {
                    this.StatusMessage.Text = WavList.SelectedItems.Count + " WAV files selected";
                }
                else
                {
                    this.StatusMessage.Text = Variables.WAVFile + " selected";
                }
            }
        }

        private void WavList_ColumnClick(Object sender, ColumnClickEventArgs e)
        {
			ColumnHeader newSortingColumn = this.WavList.Columns[e.Column];
			SortOrder sortingOrder = SortOrder.None;
			
			if(this.m_SortingColumn == null)
		    {
		      	// New column selection
		       	sortingOrder = SortOrder.Ascending;
		    }
		    else 
		    {
		       	// We've clicked on an already selected column.
		       	if(newSortingColumn.Equals(this.m_SortingColumn))
		       	{
		      	   	if(m_SortingColumn.Text.EndsWith(" ˄", StringComparison.Ordinal))
					{
						sortingOrder = System.Windows.Forms.SortOrder.Descending;
					}
					else
					{
						sortingOrder =  System.Windows.Forms.SortOrder.Ascending;
					}
		       	}
		    	else
		       	{
		      		sortingOrder = SortOrder.Ascending;
		       	}
			
				// remove the sorting image from the column before sorting;
		      	m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˄","");
				m_SortingColumn.Text = m_SortingColumn.Text.Replace(" ˅","");
		    }
			
			m_SortingColumn = newSortingColumn;
			
			//set the sorting image in the new column
			if (sortingOrder == SortOrder.Ascending)
			{
				m_SortingColumn.Text = m_SortingColumn.Text + " ˄";
			}
			else
			{
				m_SortingColumn.Text = m_SortingColumn.Text + " ˅";
			}
		    // Create a new custom sorter
		    this.WavList.ListViewItemSorter = new ClassListviewSorter(e.Column, sortingOrder);
		    
		    // Sort the items with the new sorter
		    this.WavList.Sort();            
        }

        private void WavList_DragEnter(System.Object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void WavList_DragDrop(System.Object sender, DragEventArgs e)
        {
            WavList.Focus();

            int num = 0;
            int num2 = 0;
            int added = 0;
            string text = "";
            string text2 = "";
            int i = 0;
            string text3 = "";
            string text4 = "";
            string text5 = "";
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] array = (string[])e.Data.GetData(DataFormats.FileDrop);
                string[] array2 = array;
                for (int j = 0; j < array2.Length; j++)
                {
                    string text6 = array2[j];
                    FileAttributes fileAttributes = System.IO.File.GetAttributes(text6);
                    if ((fileAttributes & FileAttributes.Directory) == FileAttributes.Directory)
                    {
                        
                        string[] array3 = new string[] { text6 };
                        string[] array4 = array3;
                        for (int k = 0; k < array4.Length; k++)
                        {
                            string path = array4[k];
                            DirectoryInfo directoryInfo = new DirectoryInfo(path);
                            FileInfo[] files = Array.FindAll(directoryInfo.GetFiles(), wavDropFile => wavDropFile.Extension.Equals(".WAV", StringComparison.OrdinalIgnoreCase));
                            FileInfo fileInfo = null;
                            FileInfo[] array5 = files;
                            for (int l = 0; l < array5.Length; l++)
                            {
                                FileInfo fileInfo2 = array5[l];
                                fileInfo = fileInfo2;
                                num++;
                                StatusMessage.Text = "Adding WAV files in " + path.ToString();
                                string text7 = Path.Combine(text6, fileInfo.Name);
                                if (System.IO.File.Exists(text7))
                                {
                                    bool alreadyAdded = false;
                                    foreach (ListViewItem listViewItem in this.WavList.Items)
                                    {
                                        if (listViewItem.SubItems[0].Text == text7)
                                        {
                                            num2++;
                                            text = this.filename;
                                            text = text6;
                                            alreadyAdded = true;
                                            break;
                                        }
                                    }
                                    if (alreadyAdded)
                                    {
                                        continue;
                                    }
                                    text2 = text7;
                                    
                                    long length = Microsoft.VisualBasic.FileSystem.FileLen(text2);
                                    string durationString = "";
                                    int num3 = 0;
                                    WindowsMediaPlayer wmp = new WindowsMediaPlayer();
                                    IWMPMedia media = wmp.newMedia(text2);
                                    if (media != null)
                                    {
                                        durationString = media.durationString;
                                        num3 = ((int)Math.Ceiling((double)media.duration));
                                        if (num3 > 0)
                                        {
                                            length /= num3;
                                        }
                                        string text8 = "\"" + AppDomain.CurrentDomain.BaseDirectory + "\\Tools\\sox.exe\"";
                                        string str = " --i -V ";
                                        text2 = '"' + text2 + '"';
                                        string value = Variables.tempPath + "\\soxi.bat";
                                        string[] array6 = new string[5];
                                        array6[0] = text8 + str + text2.Replace("%", "%%") + " >%Temp%\\wav.log";
                                        StreamWriter streamWriter = new StreamWriter(value);
                                        for (i = 0; i <= 4; i++)
                                        {
                                            streamWriter.WriteLine(array6[i]);
                                        }
                                        streamWriter.Close();
                                        Process process = new Process();
                                        try
                                        {
                                            process.StartInfo.FileName = "cmd.exe";
                                            process.StartInfo.Arguments = "/c \"" + value + "\"";
                                            process.StartInfo.UseShellExecute = false;
                                            process.StartInfo.CreateNoWindow = true;
                                            process.Start();
                                            process.WaitForExit();
                                        }
                                        catch (Win32Exception ex)
                                        {
                                            StatusMessage.Text = "Error: " + ex.Message;
                                            string text9 = "Error: " + ex.Message;
                                            MessageBox.Show(text9, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        }
                                        process.Dispose();
                                        string path2 = Variables.tempPath + "\\wav.log";
                                        string[] array7 = new string[1];
                                        int num4 = 0;
                                        string value2 = string.Empty;
                                        int startIndex = 0;
                                        text3 = text4 = text5 = "";
                                        StreamReader streamReader = new StreamReader(path2);
                                        while (streamReader.Peek() != -1)
                                        {
                                            Array.Resize<string>(ref array7, num4 + 1);
                                            array7[num4] = streamReader.ReadLine();
                                            num4++;
                                        }
                                        value2 = "Sample Encoding: ";
                                        for (i = 0; i <= num4 - 1; i++)
                                        {
                                            if (array7[i].ToLower().Contains(value2.ToLower()))
                                            {
                                                startIndex = array7[i].IndexOf(": ");
                                                text3 = array7[i].Substring(startIndex + 1).ToString();
                                            }
                                        }
                                        streamReader.Close();
                                        StreamReader streamReader2 = new StreamReader(path2);
                                        while (streamReader2.Peek() != -1)
                                        {
                                            Array.Resize<string>(ref array7, num4 + 1);
                                            array7[num4] = streamReader2.ReadLine();
                                            num4++;
                                        }
                                        while (streamReader2.Peek() != -1)
                                        {
                                            Array.Resize<string>(ref array7, num4 + 1);
                                            array7[num4] = streamReader2.ReadLine();
                                            num4++;
                                        }
                                        value2 = "Sample Rate    : ";
                                        for (i = 0; i <= num4 - 1; i++)
                                        {
                                            if (array7[i].ToLower().Contains(value2.ToLower()))
                                            {
                                                startIndex = array7[i].IndexOf(": ");
                                                text5 = array7[i].Substring(startIndex + 1).ToString();
                                            }
                                        }
                                        streamReader2.Close();
                                        StreamReader streamReader3 = new StreamReader(path2);
                                        try
                                        {
                                            value2 = "Channels       : ";
                                            StringBuilder stringBuilder = new StringBuilder();
                                            string text10;
                                            while ((text10 = streamReader3.ReadLine()) != null)
                                            {
                                                if (text10.Contains("Channels       : 1"))
                                                {
                                                    text4 = "Mono";
                                                }
                                                else
                                                {
                                                    if (text10.Contains("Channels       : 2"))
                                                    {
                                                        text4 = "Stereo";
                                                    }
                                                }
                                                if (text4 != "Mono" && text4 != "Stereo" && text10.Contains(value2))
                                                {
                                                    stringBuilder.AppendLine(text10.ToString());
                                                    text4 = text10.ToString();
                                                    text4 = text4.Replace(value2, "");
                                                }
                                            }
                                            streamReader3.Close();
                                        }
                                        finally
                                        {
                                            if (streamReader3 != null)
                                            {
                                                ((IDisposable)streamReader3).Dispose();
                                            }
                                        }
                                        if (System.IO.File.Exists(value))
                                        {
                                            System.IO.File.Delete(value);
                                        }
                                        if (System.IO.File.Exists(path2))
                                        {
                                            System.IO.File.Delete(path2);
                                        }
                                        FileInfo fileInfo3 = new FileInfo(text7);
                                        decimal d = (decimal)fileInfo3.Length / 1024m;
                                        decimal value3 = decimal.Round(d, 2, MidpointRounding.AwayFromZero);
                                        ListViewItem listViewItem2 = this.WavList.Items.Add(text7);
                                        listViewItem2.StateImageIndex = 2;
                                        listViewItem2.SubItems.Add(text3);
                                        listViewItem2.SubItems.Add(text5);
                                        listViewItem2.SubItems.Add(text4);
                                        listViewItem2.SubItems.Add(durationString);
                                        listViewItem2.SubItems.Add(value3.ToString());
                                        added++;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        bool alreadyAdded = false;
                        num++;
                        foreach (ListViewItem listViewItem3 in this.WavList.Items)
                        {
                            if (listViewItem3.SubItems[0].Text == text6)
                            {
                                num2++;
                                text = text6;
                                alreadyAdded = true;
                                break;
                            }
                        }
                        if (alreadyAdded)
                        {
                            continue;
                        }
                        StatusMessage.Text = "Adding WAV files";
                        string extension = Path.GetExtension(text6);
                        if (extension == ".WAV" | extension == ".Wav" | extension == ".wav")
                        {
                            text2 = text6;
                            long length = Microsoft.VisualBasic.FileSystem.FileLen(text2);
                            string durationString = "";
                            int num3 = 0;
                            WindowsMediaPlayer wmp = new WindowsMediaPlayer();
                            IWMPMedia media = wmp.newMedia(text2);
                            if (media != null)
                            {
                                durationString = media.durationString;
                                num3 = ((int)Math.Ceiling((double)media.duration));
                                if (num3 > 0)
                                {
                                    length /= num3;
                                }
                                string text8 = "\"" + AppDomain.CurrentDomain.BaseDirectory + "\\Tools\\sox.exe\"";
                                string str = " --i -V ";
                                text2 = '"' + text2 + '"';
                                string value = Variables.tempPath + "\\soxi.bat";
                                string[] array6 = new string[5];
                                array6[0] = text8 + str + text2.Replace("%", "%%") + " >%Temp%\\wav.log";
                                StreamWriter streamWriter = new StreamWriter(value);
                                for (i = 0; i <= 4; i++)
                                {
                                    streamWriter.WriteLine(array6[i]);
                                }
                                streamWriter.Close();
                                Process process = new Process();
                                try
                                {
                                    process.StartInfo.FileName = "cmd.exe";
                                    process.StartInfo.Arguments = "/c \"" + value + "\"";
                                    process.StartInfo.UseShellExecute = false;
                                    process.StartInfo.CreateNoWindow = true;
                                    process.Start();
                                    process.WaitForExit();
                                }
                                catch (Win32Exception ex)
                                {
                                    StatusMessage.Text = "Error: " + ex.Message;
                                    string text9 = "Error: " + ex.Message;
                                    MessageBox.Show(text9, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                process.Dispose();

                                string path2 = Variables.tempPath + "\\wav.log";
                                string[] array7 = new string[1];
                                int num4 = 0;
                                string value2 = string.Empty;
                                int startIndex = 0;
                                text3 = text4 = text5 = "";
                                StreamReader streamReader = new StreamReader(path2);
                                while (streamReader.Peek() != -1)
                                {
                                    Array.Resize<string>(ref array7, num4 + 1);
                                    array7[num4] = streamReader.ReadLine();
                                    num4++;
                                }

                                value2 = "Sample Encoding: ";
                                for (i = 0; i <= num4 - 1; i++)
                                {
                                    if (array7[i].ToLower().Contains(value2.ToLower()))
                                    {
                                        startIndex = array7[i].IndexOf(": ");
                                        text3 = array7[i].Substring(startIndex + 1).ToString();
                                    }
                                }
                                streamReader.Close();
                                StreamReader streamReader2 = new StreamReader(path2);
                                while (streamReader2.Peek() != -1)
                                {
                                    Array.Resize<string>(ref array7, num4 + 1);
                                    array7[num4] = streamReader2.ReadLine();
                                    num4++;
                                }
                                while (streamReader2.Peek() != -1)
                                {
                                    Array.Resize<string>(ref array7, num4 + 1);
                                    array7[num4] = streamReader2.ReadLine();
                                    num4++;
                                }
                                value2 = "Sample Rate    : ";
                                for (i = 0; i <= num4 - 1; i++)
                                {
                                    if (array7[i].ToLower().Contains(value2.ToLower()))
                                    {
                                        startIndex = array7[i].IndexOf(": ");
                                        text5 = array7[i].Substring(startIndex + 1).ToString();
                                    }
                                }
                                streamReader2.Close();
                                StreamReader streamReader3 = new StreamReader(path2);
                                try
                                {
                                    value2 = "Channels       : ";
                                    StringBuilder stringBuilder = new StringBuilder();
                                    string text10;
                                    while ((text10 = streamReader3.ReadLine()) != null)
                                    {
                                        if (text10.Contains("Channels       : 1"))
                                        {
                                            text4 = "Mono";
                                        }
                                        else
                                        {
                                            if (text10.Contains("Channels       : 2"))
                                            {
                                                text4 = "Stereo";
                                            }
                                        }
                                        if (text4 != "Mono" && text4 != "Stereo" && text10.Contains(value2))
                                        {
                                            stringBuilder.AppendLine(text10.ToString());
                                            text4 = text10.ToString();
                                            text4 = text4.Replace(value2, "");
                                        }
                                    }
                                    streamReader3.Close();
                                }
                                finally
                                {
                                    if (streamReader3 != null)
                                    {
                                        ((IDisposable)streamReader3).Dispose();
                                    }
                                }
                                if (System.IO.File.Exists(value))
                                {
                                    System.IO.File.Delete(value);
                                }
                                if (System.IO.File.Exists(path2))
                                {
                                    System.IO.File.Delete(path2);
                                }
                                FileInfo fileInfo3 = new FileInfo(text6);
                                decimal d = (decimal)fileInfo3.Length / 1024m;
                                decimal value3 = decimal.Round(d, 2, MidpointRounding.AwayFromZero);
                                ListViewItem listViewItem2 = this.WavList.Items.Add(text6);
                                listViewItem2.StateImageIndex = 2;
                                listViewItem2.SubItems.Add(text3);
                                listViewItem2.SubItems.Add(text5);
                                listViewItem2.SubItems.Add(text4);
                                listViewItem2.SubItems.Add(durationString);
                                listViewItem2.SubItems.Add(value3.ToString());
                                added++;
                            }
                        }
                    }
                }
            }

            if (added >= 0)
            {
                StatusMessage.Text = "No WAV files added";
            }
            if (added == 1)
            {
                StatusMessage.Text = text2 + " added";
            }
            if (added > 1)
            {
                StatusMessage.Text = added + " WAV files added";
            }
            if (num2 == 1)
            {
                System.Windows.Forms.MessageBox.Show(text + " has already been added.");
            }
            if (num2 > 1)
            {
                if (num2 == num)
                {
                    System.Windows.Forms.MessageBox.Show("All items have already been added.");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Some items have already been added.");
                }
            }

            {
                int num5 = 0;
                this.retVal = mciSendString("set MyWAV time format ms", (StringBuilder)null, 0, IntPtr.Zero);
                this.retVal = mciSendString("play MyWAV from " + num5, (StringBuilder)null, 0, IntPtr.Zero);
                this.retVal = mciSendString("stop MyWAV", (StringBuilder)null, 0, IntPtr.Zero);

                this.PPState = "Stopped";
                Variables.WAVFile = "";

                if (this.WavList.Items.Count <= 0)
                {
                    this.ButtonWavListRemove.Enabled = false;
                    this.ButtonWavListClear.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;
                    this.CntxtMenuWAVListClear.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = false;
                    return;
                }
                this.ButtonWavListClear.Enabled = true;
                this.CntxtMenuWAVListClear.Enabled = true;

                if (this.WavList.SelectedItems.Count == 0)
                {
                    this.ButtonWavListRemove.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = true;
                    return;
                }

                this.ButtonWavListRemove.Enabled = true;
                this.CntxtMenuWAVListPreview.Enabled = true;
                this.CntxtMenuWAVListStop.Enabled = true;
                this.CntxtMenuWAVListEdit.Enabled = true;
                this.CntxtMenuWAVListRemove.Enabled = true;

                this.CntxtMenuWAVListProp.Enabled = true;

                this.ButtonWAVStop.Enabled = true;
                this.ButtonWAVPause.Enabled = true;
                this.ButtonWAVPlay.Enabled = true;
                this.ButtonWAVMute.Enabled = true;
                this.ButtonAppendWav.Enabled = true;

                i = (this.WavList.FocusedItem ?? this.WavList.SelectedItems[0]).Index;
                int num6 = 0;
                num6 = this.WavList.Items.Count - 1;
                i = (i + 1);
                if (i > num6)
                {
                    this.ButtonWAVNext.Enabled = false;
                }
                else
                {
                    this.ButtonWAVNext.Enabled = true;
                }
                i = (i - 1);
                if (i == 0)
                {
                    this.ButtonWAVBack.Enabled = false;
                    return;
                }
                else
                {
                    this.ButtonWAVBack.Enabled = true;
                    return;
                }
            }
        }

        private void WavList_KeyDown(object sender, KeyEventArgs e)
        {
            WavList.Focus();

            int num = 0;
            int i = 0;
            this.retVal = mciSendString("set MyWAV time format ms", (StringBuilder)null, 0, IntPtr.Zero);
            this.retVal = mciSendString("play MyWAV from " + i, (StringBuilder)null, 0, IntPtr.Zero);
            this.retVal = mciSendString("stop MyWAV", (StringBuilder)null, 0, IntPtr.Zero);

            this.PPState = "Stopped";
            Variables.WAVFile = "";

            if (e.KeyData == Keys.Delete)
            {
                ListViewItem listViewItem = null;
                foreach (ListViewItem selectedItem in this.WavList.SelectedItems)
                {
                    listViewItem = selectedItem;
                    this.WavList.SelectedItems[num].Remove();
                    Variables.WAVFile = listViewItem.ToString();
                    Variables.WAVFile = Variables.WAVFile.Replace("}", "");
                    Variables.WAVFile = Variables.WAVFile.Replace("{", "");
                    Variables.WAVFile = Variables.WAVFile.Replace("ListView", "");
                    Variables.WAVFile = Variables.WAVFile.Replace("Item: ", "");
                    this.StatusMessage.Text = Variables.WAVFile + " removed";
                }
            }
            if (this.WavList.Items.Count <= 0)
            {
                this.ButtonWavListRemove.Enabled = false;
                this.ButtonWavListClear.Enabled = false;

                this.CntxtMenuWAVListPreview.Enabled = false;
                this.CntxtMenuWAVListStop.Enabled = false;
                this.CntxtMenuWAVListEdit.Enabled = false;
                this.CntxtMenuWAVListRemove.Enabled = false;
                this.CntxtMenuWAVListClear.Enabled = false;

                this.CntxtMenuWAVListProp.Enabled = false;

                this.ButtonWAVBack.Enabled = false;
                this.ButtonWAVStop.Enabled = false;
                this.ButtonWAVPause.Enabled = false;
                this.ButtonWAVPlay.Enabled = false;
                this.ButtonWAVNext.Enabled = false;
                this.ButtonWAVMute.Enabled = false;
                this.ButtonAppendWav.Enabled = false;
            }
            else
            {
                this.ButtonWavListClear.Enabled = true;
                this.CntxtMenuWAVListClear.Enabled = true;
                if (this.WavList.SelectedItems.Count == 0)
                {
                    this.ButtonWavListRemove.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = true;
                }
                else
                {
                    this.ButtonWavListRemove.Enabled = true;
                    this.CntxtMenuWAVListPreview.Enabled = true;
                    this.CntxtMenuWAVListStop.Enabled = true;
                    this.CntxtMenuWAVListEdit.Enabled = true;
                    this.CntxtMenuWAVListRemove.Enabled = true;

                    this.CntxtMenuWAVListProp.Enabled = true;

                    this.ButtonWAVStop.Enabled = true;
                    this.ButtonWAVPause.Enabled = true;
                    this.ButtonWAVPlay.Enabled = true;
                    this.ButtonWAVMute.Enabled = true;
                    this.ButtonAppendWav.Enabled = true;

                    num = (this.WavList.FocusedItem ?? this.WavList.SelectedItems[0]).Index;
                    int num2 = 0;
                    num2 = this.WavList.Items.Count - 1;
                    num = (num + 1);
                    if (num > num2)
                    {
                        this.ButtonWAVNext.Enabled = false;
                    }
                    else
                    {
                        this.ButtonWAVNext.Enabled = true;
                    }
                    num = (num - 1);
                    if (num == 0)
                    {
                        this.ButtonWAVBack.Enabled = false;
                    }
                    else
                    {
                        this.ButtonWAVBack.Enabled = true;
                    }
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                this.ButtonWAVStop.Enabled = true;
                this.ButtonWAVPause.Enabled = true;
                if (this.WavList.Items.Count <= 0)
                {
                    this.StatusMessage.Text = "No files in WAV list";
                    this.ButtonWavListRemove.Enabled = false;
                    this.ButtonWavListClear.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;
                    this.CntxtMenuWAVListClear.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = false;
                    return;
                }
                this.ButtonWavListClear.Enabled = true;
                this.CntxtMenuWAVListClear.Enabled = true;

                if (this.WavList.SelectedItems.Count == 0)
                {
                    this.StatusMessage.Text = "No WAV file selected";
                    this.ButtonWavListRemove.Enabled = false;

                    this.CntxtMenuWAVListPreview.Enabled = false;
                    this.CntxtMenuWAVListStop.Enabled = false;
                    this.CntxtMenuWAVListEdit.Enabled = false;
                    this.CntxtMenuWAVListRemove.Enabled = false;

                    this.CntxtMenuWAVListProp.Enabled = false;

                    this.ButtonWAVBack.Enabled = false;
                    this.ButtonWAVStop.Enabled = false;
                    this.ButtonWAVPause.Enabled = false;
                    this.ButtonWAVPlay.Enabled = false;
                    this.ButtonWAVNext.Enabled = false;
                    this.ButtonWAVMute.Enabled = false;
                    this.ButtonAppendWav.Enabled = true;
                    return;
                }

                this.ButtonWavListRemove.Enabled = true;
                this.CntxtMenuWAVListPreview.Enabled = true;
                this.CntxtMenuWAVListStop.Enabled = true;
                this.CntxtMenuWAVListEdit.Enabled = true;
                this.CntxtMenuWAVListRemove.Enabled = true;

                this.CntxtMenuWAVListProp.Enabled = true;

                this.ButtonWAVStop.Enabled = true;
                this.ButtonWAVPause.Enabled = true;
                this.ButtonWAVPlay.Enabled = true;
                this.ButtonWAVMute.Enabled = true;
                this.ButtonAppendWav.Enabled = true;

                num = (this.WavList.FocusedItem ?? this.WavList.SelectedItems[0]).Index;
                int num3 = 0;
                num3 = this.WavList.Items.Count - 1;
                num = (num + 1);
                if (num > num3)
                {
                    this.ButtonWAVNext.Enabled = false;
                }
                else
                {
                    this.ButtonWAVNext.Enabled = true;
                }
                num = (num - 1);
                if (num == 0)
                {
                    this.ButtonWAVBack.Enabled = false;
                }
                else
                {
                    this.ButtonWAVBack.Enabled = true;
                }
                foreach (ListViewItem current in this.WavList.SelectedItems)
                {
                    Variables.WAVFile = current.Text;
                    this.mediaFile = '"' + Variables.WAVFile + '"';
                    this.retVal = mciSendString("close MyWAV", (StringBuilder)null, 0, IntPtr.Zero);
                    this.retVal = mciSendString("open " + this.mediaFile + " type mpegvideo alias MyWAV ", (StringBuilder)null, 0, IntPtr.Zero);
                    this.retVal = mciSendString("setaudio MyWAV volume to " + WAVVolume.Value, (StringBuilder)null, 0, IntPtr.Zero);
                    try
                    {
                        this.retVal = mciSendString("play MyWAV", (StringBuilder)null, 0, IntPtr.Zero);
                        this.PPState = "Play";
                        StatusMessage.Text = "Previewing " + Variables.WAVFile;
                    }
                    catch (Exception ex)
                    {
                        StatusMessage.Text = "Error: " + ex.Message;
                        string text = "Error: " + ex.Message;
                        MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }
    }
}
