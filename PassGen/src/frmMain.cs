/*
 * The main form reads the generation options from its controls and, on Generate, fills the list
 * with passwords from a Generator. A custom character set can be loaded from the first line of a
 * chosen file. The checkbox handler and the open handler keep the dictionary text, the open button
 * and the symbols checkbox in step: loading a dictionary disables symbols, and unchecking clears
 * the dictionary and re-enables them.
 */
using System;
using System.Windows.Forms;
using System.IO;
using genlib;

namespace PassGen
{
    public partial class frmMain : Form
    {
       
        /// <summary>
        /// Created on the first Generate click and then reused; its minimum counts are overwritten
        /// from the spinners on every click.
        /// </summary>
        private Generator _passGen;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler du changement de status de la checkbox pour l'utilisation d'un dictionnaire personnalisé
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUseCustomDic_CheckedChanged(object sender, EventArgs e)
        {
            btnOpenDic.Enabled = cbUseCustomDic.Checked;
            if (cbUseCustomDic.Checked == false)
            {
                txtDic.Text = string.Empty;
                cbAllowSymbols.Enabled = true;
            }
            else
            {
                // Checking the box opens the file dialog at once by calling the click handler
                // directly with null arguments.
                btnOpenDic_Click(null, null);
            }
        }

        /// <summary>
        /// Hanlder du click sur le bouton ouvrir dictionnaire
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenDic_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Tous|*.*";
                ofd.Multiselect = false;
                ofd.CheckFileExists = true;
                ofd.InitialDirectory = Environment.CurrentDirectory;

                if (DialogResult.OK == ofd.ShowDialog(this))
                {
                    try
                    {
                        string dic;
                        // Only the first line of the file is read; its characters later become the
                        // array passed to the generator in dictionary mode.
                        using (StreamReader sr = File.OpenText(ofd.FileName))
                            dic = sr.ReadLine();

                        // An empty file gives null and an empty first line gives an empty string;
                        // either leaves the previous dictionary text and the symbols checkbox
                        // unchanged.
                        if (string.IsNullOrEmpty(dic) == false && dic.Length > 0)
                        {
                            txtDic.Text = dic;
                            cbAllowSymbols.Enabled = false;
                        }
                    }
                    catch (Exception e1)
                    {
                        // A read error is reported, but the custom-dictionary box stays checked.
                        MessageBox.Show(e1.Message);
                    }
                }
                else
                {
                    // Cancelling the dialog unchecks the box; that raises CheckedChanged again,
                    // which clears the text and re-enables symbols.
                    cbUseCustomDic.Checked = false;
                }
            }
        }

        /// <summary>
        /// Handler du click sur le bouton generer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            lstPasswords.Items.Clear();

            if (_passGen == null)
            {
                _passGen = new Generator();
            }

            // The designer limits these spinners to 0–3, so each cast fits in an int.
            _passGen.MinimumNumbersCount = (int)nudNumbersCount.Value;
            _passGen.MinimumUpperCaseLettersCount = (int)nudUpperCount.Value;
            _passGen.MinimumLowerCaseLettersCount = (int)nudLowerCount.Value;

            int mdpLenght = (int)nudPassLenght.Value;
            int nbPass = (int)nudPassCount.Value;

            bool forcenumbers = cbForceNumbers.Checked;
            bool forceupper = cbForceUpper.Checked;
            bool forcelower = cbForceLower.Checked;
            bool allowsym = cbAllowSymbols.Checked;

            char[] password;

            // In dictionary mode the allow-symbols flag is not passed; the text box content is
            // used as it stands.
            if (cbUseCustomDic.Checked == true)
            {
                char[] dic = txtDic.Text.ToCharArray();

                for (int i = 0; i < nbPass; i++)
                {
                    try
                    {
                        _passGen.GeneratePassword(dic, mdpLenght, forcenumbers, forceupper, forcelower, out password);
                        AddPasswordToList(password);
                    }
                    catch (Exception e1)
                    {
                        // The first failure is shown once and stops the loop, so passwords already
                        // added stay listed. For example, with 10 requested and a failure on the
                        // fourth, three remain.
                        MessageBox.Show(e1.Message);
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < nbPass; i++)
                {
                    try
                    {
                        _passGen.GeneratePassword(mdpLenght, allowsym, forcenumbers, forceupper, forcelower, out password);
                        AddPasswordToList(password);
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                        break;
                    }
                }
            }
        }

        private void AddPasswordToList(char[] password)
        {
            // The generator returns a char array, so it is turned into a string for the list item.
            ListViewItem item = new ListViewItem(new string(password));
            lstPasswords.Items.Add(item);
        }
    }
}
