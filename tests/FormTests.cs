/*
 * Drives the demo form end to end through Demo's helpers. Each test opens a fresh Form1, sets
 * controls by their designer names, clicks a button and then checks the text boxes, the message
 * box text or the files written. Vector tests select every algorithm and every entry in its vector
 * list, then compare the form's computed result with the expected value it displays for that
 * entry. File tests work in a fresh temporary folder and delete it afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HsCipherTests
{
    public class FormTests
    {
        /// <summary>
        /// Fixes the startup state that other tests build on: five hash algorithms with the first
        /// selected, and the first vector of each section already loaded into its boxes.
        /// </summary>
        [Fact]
        public void StartShowsTheFirstVectorOfEachSection()
        {
            using (var form = Demo.Open())
            {
                var comboAlg = Demo.Find<ComboBox>(form, "comboAlg");
                // Order matters, since the hash test later picks SHA-256 by index 2.
                Assert.Equal(new[] { "SHA-1", "MD5", "SHA-256", "SHA-512", "Whirlpool" }, comboAlg.Items.Cast<string>());
                Assert.Equal(0, comboAlg.SelectedIndex);
                Assert.Equal("The quick brown fox jumps over the lazy dog", Demo.Find<TextBox>(form, "textBoxSrc").Text);
                Assert.Equal("2fd4e1c67a2d28fced849ee1bb76e7391b93eb12", Demo.Find<TextBox>(form, "textBoxExp").Text);

                // Only the vector names are checked here, not their contents.
                var vectors = Demo.Find<ComboBox>(form, "comboBoxBufTv").Items.Cast<string>().ToList();
                Assert.Equal(8, vectors.Count);
                Assert.All(vectors, name => Assert.StartsWith("AES ", name));
                Assert.Equal("506812A45f08c889b97f5980038b8359", Demo.Find<TextBox>(form, "textBoxInbuf").Text);
                Assert.Equal("00010203050607080a0b0c0d0f101112", Demo.Find<TextBox>(form, "textBoxKey").Text);
                Assert.Equal("d8f532538289ef7d06b506a4fd5be9c9", Demo.Find<TextBox>(form, "textBoxExpRes").Text);

                // The file section starts on AES in encrypt mode, and the button caption reflects
                // the chosen mode.
                Assert.Equal("AES", Demo.Find<ComboBox>(form, "comboBoxFileAlg").SelectedItem);
                Assert.True(Demo.Find<RadioButton>(form, "radioButtonEncrypt").Checked);
                Assert.Equal("Encrypt File", Demo.Find<Button>(form, "buttonFile").Text);
            }
        }

        [Fact]
        public void EveryBufferVectorGivesItsExpectedResult()
        {
            using (var form = Demo.Open())
            {
                ForEachVector(form, "comboBoxBufAlg", "comboBoxBufTv", tv =>
                {
                    // A null return means no message box appeared, so no error was reported.
                    Assert.Null(Demo.Click(form, "button1"));
                    // The caption follows the vector's parity: even-numbered vectors encrypt and
                    // odd ones decrypt.
                    Assert.Equal(tv % 2 == 0 ? "Encrypt Buffer" : "Decrypt Buffer", Demo.Find<Button>(form, "button1").Text);
                    // Case is ignored because the expected and computed hex strings need not use
                    // the same letter case.
                    Assert.Equal(Demo.Find<TextBox>(form, "textBoxExpRes").Text,
                                 Demo.Find<TextBox>(form, "textBoxRealRes").Text, ignoreCase: true);
                });

                // 300 bytes of input, more than 256: AES vector 1's key encrypts, vector 2's decrypts
                string input = HsCipherTests.Hex(Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray(), 300);
                Demo.Find<ComboBox>(form, "comboBoxBufAlg").SelectedIndex = 0;
                Demo.Find<TextBox>(form, "textBoxInbuf").Text = input;
                Assert.Null(Demo.Click(form, "button1"));
                string encrypted = Demo.Find<TextBox>(form, "textBoxRealRes").Text;
                // 300 bytes round up to 19 blocks of 16, which is 304 bytes or 608 hex characters.
                Assert.Equal(608, encrypted.Length);
                Demo.Find<ComboBox>(form, "comboBoxBufTv").SelectedIndex = 1;
                // This is set after choosing the vector, because choosing a vector loads that
                // vector's own input into this box.
                Demo.Find<TextBox>(form, "textBoxInbuf").Text = encrypted;
                Assert.Null(Demo.Click(form, "button1"));
                // Decryption returns all 304 bytes: the 300 input bytes followed by the 4 zero
                // bytes that filled the last block, hence eight extra zeros.
                Assert.Equal(input + "00000000", Demo.Find<TextBox>(form, "textBoxRealRes").Text);
            }
        }

        [Fact]
        public void EveryHashVectorAndTypedTextGiveTheirDigest()
        {
            using (var form = Demo.Open())
            {
                // The box is found once and reused for every vector.
                var result = Demo.Find<TextBox>(form, "textBoxRes");
                ForEachVector(form, "comboAlg", "comboTv", tv =>
                {
                    Assert.Null(Demo.Click(form, "buttonSign"));
                    Assert.Equal(Demo.Find<TextBox>(form, "textBoxExp").Text, result.Text);
                });

                // Typing "abc" replaces the vector's text, so free input is hashed rather than a
                // stored vector.
                Demo.Find<ComboBox>(form, "comboAlg").SelectedIndex = 2;
                Demo.Find<TextBox>(form, "textBoxSrc").Text = "abc";
                Assert.Null(Demo.Click(form, "buttonSign"));
                Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", result.Text);
            }
        }

        [Fact]
        public void FileEncryptsAndDecryptsBackToTheSameBytes()
        {
            // A random folder name keeps runs from sharing or overwriting each other's files.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            // 16 zero bytes first: Twofish vector 4's plain block, so the file's first block is its cipher block
            byte[] original = Enumerable.Range(0, 1000).Select(i => (byte)(i < 16 ? 0 : i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(dir, "plain"), original);
            using (var form = Demo.Open())
            {
                Demo.Find<ComboBox>(form, "comboBoxFileAlg").SelectedIndex = 6;
                // 48 hex digits give a 24-byte key.
                Demo.Find<TextBox>(form, "textBoxFileKey").Text = "0123456789abcdeffedcba98765432100011223344556677";
                Demo.Find<TextBox>(form, "textBoxInfile").Text = Path.Combine(dir, "plain");
                Demo.Find<TextBox>(form, "textBoxOutfile").Text = Path.Combine(dir, "crypt");
                // Unlike the buffer operations, file success is reported through a message box.
                Assert.Equal("File encrypt / decrypt OK", Demo.Click(form, "buttonFile"));
                byte[] encrypted = File.ReadAllBytes(Path.Combine(dir, "crypt"));
                // 1000 bytes grow to 1008, the next multiple of 16 (63 blocks).
                Assert.Equal(1008, encrypted.Length);
                // Only the first block is compared: the zero block under this key must yield the
                // vector's cipher block, so nothing is written ahead of it.
                Assert.Equal("cfd1d2e5a9be9cdf501f13b892bd2248", HsCipherTests.Hex(encrypted, 16));

                // Switching the radio button renames the button, and the same button then
                // decrypts.
                Demo.Find<RadioButton>(form, "radioButtonDecrypt").Checked = true;
                Assert.Equal("Decrypt File", Demo.Find<Button>(form, "buttonFile").Text);
                Demo.Find<TextBox>(form, "textBoxInfile").Text = Path.Combine(dir, "crypt");
                Demo.Find<TextBox>(form, "textBoxOutfile").Text = Path.Combine(dir, "back");
                Assert.Equal("File encrypt / decrypt OK", Demo.Click(form, "buttonFile"));
                // Exactly the 1000 original bytes come back, so the 8 fill bytes are not kept.
                Assert.Equal(original, File.ReadAllBytes(Path.Combine(dir, "back")));
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void BrowsePutsTheChosenFileIntoTheInFileBox()
        {
            // Mono's dialog opens where it last was; a folder that is gone there deadlocks it.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string path = Path.Combine(folder, "in.bin");
            // An empty file is enough, since only its path is read back.
            File.WriteAllText(path, "");
            using (var form = Demo.Open())
            {
                // The dialog is reached through the form's private designer field, which the form
                // does not expose.
                Demo.Field<OpenFileDialog>(form, "openFileDialog1").InitialDirectory = folder;
                // The handler returns false until the dialog's name box exists, so the timer keeps
                // polling.
                Demo.Click(form, "button2", dialog =>
                {
                    // The name box is the combo box that shows the text openFileDialog1 when the
                    // dialog opens.
                    var name = Descendants(dialog).OfType<ComboBox>().FirstOrDefault(c => c.Text == "openFileDialog1");
                    if (name == null)
                        return false;
                    name.Text = path;
                    // This confirms as if OK were pressed; the form then copies the chosen path
                    // into textBoxInfile.
                    dialog.AcceptButton.PerformClick();
                    return true;
                });
                Assert.Equal(path, Demo.Find<TextBox>(form, "textBoxInfile").Text);
            }
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The cases are a non-hex digit 'g', an empty key and 30 digits (15 bytes). The first two
        /// fail in the form's own hex conversion, while the third reaches the library, which
        /// returns code 0x04.
        /// </summary>
        [Theory]
        [InlineData("00010203050607080a0b0c0d0f10111g", "Conversion of key buffer from hex to bin array failed")]
        [InlineData("", "Conversion of key buffer from hex to bin array failed")]
        [InlineData("00010203050607080a0b0c0d0f1011", "HsCipherBufferEncrypt failed, RC = 0x04")]
        public void KeyThatIsNotHexOrOfARefusedSizeGivesNoResult(string key, string message)
        {
            using (var form = Demo.Open())
            {
                Demo.Find<TextBox>(form, "textBoxKey").Text = key;
                Assert.Equal(message, Demo.Click(form, "button1"));
                // On either failure the result box is left empty.
                Assert.Equal("", Demo.Find<TextBox>(form, "textBoxRealRes").Text);
            }
        }

        [Fact]
        public void InFileThatDoesNotExistGivesRc5()
        {
            using (var form = Demo.Open())
            {
                // A valid 16-byte key means the failure comes from the input file.
                Demo.Find<TextBox>(form, "textBoxFileKey").Text = "00010203050607080a0b0c0d0f101112";
                // A random temp name that is never created, so the input file does not exist.
                Demo.Find<TextBox>(form, "textBoxInfile").Text = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Demo.Find<TextBox>(form, "textBoxOutfile").Text = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                // Code 5 is HS_CIPHER_RC_FOPEN_ERR in HsCipherTests.
                Assert.Equal("File encrypt / decrypt failed, RC = 0x05", Demo.Click(form, "buttonFile"));
            }
        }

        /// <summary>
        /// Selects each algorithm of the list algs, then each of its vectors in the list vectors,
        /// and checks each vector.
        /// </summary>
        static void ForEachVector(Form form, string algs, string vectors, Action<int> check)
        {
            var algList = Demo.Find<ComboBox>(form, algs);
            var vectorList = Demo.Find<ComboBox>(form, vectors);
            for (int alg = 0; alg < algList.Items.Count; alg++)
            {
                algList.SelectedIndex = alg;
                // Items.Count is read again for each algorithm, so the loop walks whatever list
                // that algorithm's selection leaves.
                for (int tv = 0; tv < vectorList.Items.Count; tv++)
                {
                    // Selecting the entry loads its boxes before check runs; check receives only
                    // the index, which the buffer test uses for parity.
                    vectorList.SelectedIndex = tv;
                    check(tv);
                }
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            // Recursion visits each parent before its children, because Controls lists only direct
            // children and the dialog's controls may be nested.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
