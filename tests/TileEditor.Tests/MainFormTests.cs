/*
 * Drives a real mainForm through its own controls and its protected event handlers to check a tile
 * editor. The editor has a cursor on a board of 32 columns by 24 rows of 16-pixel cells starting
 * at (100,100), places tiles and blocks at the cursor, and writes a listing when the result button
 * is pressed. LoadTiles supplies graphics by writing PNGs and a list file and answering the form's
 * open dialog from a timer. Tests that place anything call LoadTiles first and read the position
 * back as row, column, H and L strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TileEditor.Tests
{
    // Each test drives a real mainForm, shown as Program.Main shows it, through its own controls and events.
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a freshly
        /// constructed form with nothing placed.
        /// </summary>
        readonly mainForm form = new mainForm();

        /// <summary>
        /// The form must be shown for the Visible assertions, because a child control reports
        /// Visible as false while its form is hidden.
        /// </summary>
        public MainFormTests() { form.Show(); }

        public void Dispose() { form.Close(); form.Dispose(); }

        /// <summary>
        /// Only the form's direct children are searched, so every control named in the tests must
        /// sit directly on the form.
        /// </summary>
        T Get<T>(string name) where T : Control { return (T)form.Controls[name]; }

        void Press(string name) { Get<Button>(name).PerformClick(); }

        string Field(string name) { return Get<TextBox>(name).Text; }

        /// <summary>
        /// The order is row, column, H, L. The assertions expect H = 64 + 8 × (row / 8) and L = 32
        /// × (row % 8) + column, so row 9, column 1 gives "72" and "33".
        /// </summary>
        string[] Position() { return new[] { Field("tbxRzad"), Field("tbxKolumna"), Field("tbxH"), Field("tbxL") }; }

        /// <summary>
        /// The button is pressed before the box is read, so the listing covers everything placed so
        /// far.
        /// </summary>
        string Result() { Press("btnWynik"); return Field("tbxWynik"); }

        static string Lines(params string[] lines) { return string.Join(Environment.NewLine, lines); }

        /// <summary>
        /// Splitting on the line plus a newline yields one more piece than there are matches, so
        /// only whole lines that end in a newline are counted.
        /// </summary>
        static int Count(string text, string line) { return text.Split(new[] { line + Environment.NewLine }, StringSplitOptions.None).Length - 1; }

        void Raise(string method, EventArgs args)
        {
            // Finds Control's non-public method whose single parameter has exactly the argument's
            // runtime type, then invokes it on the form so that mainForm's override runs as if the
            // event had really fired.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(form, new object[] { args });
        }

        /// <summary>
        /// The coordinates are client pixels: one left click with no wheel movement.
        /// </summary>
        void ClickBoard(int x, int y) { Raise("OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }

        Bitmap Paint()
        {
            // The bitmap is sized to the client area so that pixel reads inside it stay in range,
            // and the caller disposes it.
            var shot = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
            using (var g = Graphics.FromImage(shot))
                Raise("OnPaint", new PaintEventArgs(g, form.ClientRectangle));
            return shot;
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth-first, each control before its descendants, so the dialog's nested combo boxes
            // and buttons are reached.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        // Writes white tiles 1..count (tile k is 8k x 8 pixels) and their list file, then picks the list in the real open-file dialog.
        void LoadTiles(int count)
        {
            // A random folder for each call means two loads in one test write separate files.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            var lines = new List<string>();
            for (int k = 1; k <= count; k++)
            {
                lines.Add(Path.Combine(dir, "tile" + k + ".png"));
                // Tile k is 8k pixels wide, so at twice size its preview is 16k × 16; tile 3 shows
                // as 48 × 16.
                using (var tile = new Bitmap(8 * k, 8))
                {
                    using (var g = Graphics.FromImage(tile))
                        g.Clear(Color.White);
                    tile.Save(lines.Last(), ImageFormat.Png);
                }
            }
            // The tests that load three tiles expect the tile box to stop at 3, so nothing after
            // the empty line becomes a tile.
            lines.AddRange(new[] { "", "after the empty line.png" });
            string list = Path.Combine(dir, "tiles.txt");
            File.WriteAllLines(list, lines);

            int ticks = 0;
            // The dialog that btnGraphicsRead opens is modal, and its message loop keeps this
            // timer ticking on the UI thread while Press is still waiting.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Any open form other than the editor is taken as the dialog, which is why the
                    // assembly turns off parallel tests.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    // Mono's dialog makes thumbnails of the images it lists on a thread that deadlocks a close before it ends: wait a second.
                    if (dialog == null || ++ticks < 10)
                        return;
                    timer.Stop();
                    // The file-name box is the plain ComboBox with an editable drop-down;
                    // subclasses and fixed lists are skipped.
                    All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = list;
                    // Clicking Open closes the dialog, Press returns, and the using block disposes
                    // the timer.
                    All(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                timer.Start();
                Press("btnGraphicsRead");
            }
        }

        [Fact]
        public void Start_PaintsBackgroundAndShowsFirstCell()
        {
            Assert.Equal("Tile Editor", form.Text);
            // Cell 0,0 reads as H 64, L 0.
            Assert.Equal(new[] { "0", "0", "64", "0" }, Position());
            Assert.Equal(Color.Orange, Get<Label>("lblCursor").BackColor);
            // Background.png is opened relative to the working directory. Its pixel (200,200) must
            // match the painted pixel 100 pixels further right and down.
            using (var background = new Bitmap("Background.png"))
            using (var shot = Paint())
                Assert.Equal(background.GetPixel(200, 200), shot.GetPixel(300, 300));
        }

        [Fact]
        public void LoadGraphics_ShowsTileBoxAndPreviewAtTwiceTheTileSize()
        {
            LoadTiles(3);
            Assert.True(Get<NumericUpDown>("nudTileNr").Visible);
            var preview = Get<Button>("btnTileObrazek");
            Assert.True(preview.Visible);
            // With tile 1 (8 × 8) selected, the preview and the cursor are both twice that size.
            Assert.Equal(new Size(16, 16), preview.Image.Size);
            Assert.Equal(new Size(16, 16), Get<Label>("lblCursor").Size);
        }

        [Fact]
        public void TileBox_ChoosesTheTileThePreviewShows()
        {
            LoadTiles(3);
            Get<NumericUpDown>("nudTileNr").Value = 3;
            // Tile 3 is 24 × 8, so the preview and the cursor become 48 × 16.
            Assert.Equal(new Size(48, 16), Get<Button>("btnTileObrazek").Image.Size);
            Assert.Equal(new Size(48, 16), Get<Label>("lblCursor").Size);
        }

        [Fact]
        public void ArrowButtons_MoveOneCellOrFourWithFastCursor()
        {
            Press("btnRight");
            Press("btnDown");
            Assert.Equal(new[] { "1", "1", "64", "33" }, Position());
            // With fast cursor on, each press moves four cells, so two presses take row 1 to row
            // 9, which lies in the H 72 group with L = 32 × 1 + 1 = 33.
            Get<CheckBox>("cbxFastCursor").Checked = true;
            Press("btnDown");
            Press("btnDown");
            Assert.Equal(new[] { "9", "1", "72", "33" }, Position());
        }

        [Fact]
        public void BoardClick_MovesCursorToTheClickedCell()
        {
            // (609 − 100) / 16 truncates to column 31 and (483 − 100) / 16 to row 23. The label
            // sits at 100 + 16 × 31 = 596 and 100 + 16 × 23 = 468, and L = 32 × 7 + 31 = 255.
            ClickBoard(609, 483);
            Assert.Equal(new[] { "23", "31", "80", "255" }, Position());
            Assert.Equal(new Point(596, 468), Get<Label>("lblCursor").Location);
            ClickBoard(113, 113);
            Assert.Equal(new[] { "0", "0", "64", "0" }, Position());
            // Both points lie outside the board, left of x 100 and right of x 612, so the position
            // stays as it was.
            ClickBoard(50, 50);
            ClickBoard(620, 300);
            Assert.Equal(new[] { "0", "0", "64", "0" }, Position());
        }

        [Fact]
        public void TileButton_DrawsTheTileInTheCursorCell()
        {
            // This press comes before any graphics and lands at L 0, so it cannot add to the count
            // for cell 66.
            Press("btnTile");
            LoadTiles(1);
            // (137,137) is row 2, column 2, which gives L = 32 × 2 + 2 = 66.
            ClickBoard(137, 137);
            // Each placement on the same cell adds another line, so 101 presses must give 101
            // lines.
            for (int i = 0; i < 101; i++)
                Press("btnTile");
            using (var shot = Paint())
                Assert.Equal(Color.White.ToArgb(), shot.GetPixel(140, 140).ToArgb());
            Assert.Equal(101, Count(Result(), " .BYTE 1,66"));
        }

        [Fact]
        public void BlockButton_GrowsTheBlockWithArrowsThenPlacesIt()
        {
            Press("btnBlock");
            Press("btnBlock");
            LoadTiles(2);
            Get<NumericUpDown>("nudTileNr").Value = 2;
            ClickBoard(137, 137);
            Press("btnBlock");
            Assert.Equal(Color.Red, Get<Button>("btnBlock").BackColor);
            Assert.False(Get<NumericUpDown>("nudTileNr").Enabled);
            // In block mode the arrows resize the block instead of moving the cursor. Two rights
            // and a down make 3 × 2 tiles of 32 × 16, a 96 × 32 cursor, and the position stays at
            // row 2, column 2.
            Press("btnRight");
            Press("btnRight");
            Press("btnDown");
            Assert.Equal(new Size(96, 32), Get<Label>("lblCursor").Size);
            Assert.Equal(new[] { "2", "2", "64", "66" }, Position());
            Press("btnBlock");
            Assert.True(Get<NumericUpDown>("nudTileNr").Enabled);
            Assert.Equal(new Size(32, 16), Get<Label>("lblCursor").Size);
            // A block line reads tile, width, height, L.
            Assert.Contains(" .BYTE 2,3,2,66" + Environment.NewLine, Result());
            // Each enter-and-leave pair places another 1 × 1 block on the same cell.
            for (int i = 0; i < 100; i++)
            {
                Press("btnBlock");
                Press("btnBlock");
            }
            Assert.Equal(100, Count(Result(), " .BYTE 2,1,1,66"));
        }

        [Fact]
        public void UndoButtons_RemoveTheLastTileAndTheLastBlock()
        {
            LoadTiles(1);
            Press("btnTile");
            Press("btnBlock");
            Press("btnBlock");
            ClickBoard(137, 137);
            Press("btnTile");
            Press("btnBlock");
            Press("btnBlock");
            // Each undo removes only the latest placement of its own kind, so the two at cell 0
            // remain.
            Press("btnCofnijTile");
            Press("btnCofnijBlock");
            // Each of the three groups (H 64, H 72, H 80) ends with " .BYTE 0", so a group with no
            // entries is a single zero line.
            Assert.Equal(Lines("", ";blocks", " .BYTE 1,1,1,0", " .BYTE 0", " .BYTE 0", " .BYTE 0",
                               "", ";tiles", " .BYTE 1,0", " .BYTE 0", " .BYTE 0", " .BYTE 0", ""), Result());
        }

        [Fact]
        public void ResultButton_ListsBlocksAndTilesAndCopiesTheListing()
        {
            LoadTiles(2);
            ClickBoard(137, 137);
            Press("btnTile");
            Get<NumericUpDown>("nudTileNr").Value = 2;
            Press("btnBlock");
            Press("btnDown");
            Press("btnBlock");
            Press("btnWynik");
            Assert.Equal(Lines("", ";blocks", " .BYTE 2,1,2,66", " .BYTE 0", " .BYTE 0", " .BYTE 0",
                               "", ";tiles", " .BYTE 1,66", " .BYTE 0", " .BYTE 0", " .BYTE 0", ""), Field("tbxWynik"));
            Assert.Equal(Field("tbxWynik"), Clipboard.GetText());
        }

        [Fact]
        public void TileBox_StaysBetweenOneAndTheTilesLoaded()
        {
            LoadTiles(3);
            var box = Get<NumericUpDown>("nudTileNr");
            // Values outside the loaded range are clamped: 5 becomes 3 and 0 becomes 1.
            box.Value = 5;
            Assert.Equal(3, box.Value);
            box.Value = 0;
            Assert.Equal(1, box.Value);
            box.Value = 3;
            // Reloading with two tiles pulls the value 3 down to 2, and the preview follows tile 2
            // at 32 × 16.
            LoadTiles(2);
            Assert.Equal(2, box.Value);
            Assert.Equal(new Size(32, 16), Get<Button>("btnTileObrazek").Image.Size);
        }

        [Fact]
        public void Cursor_StopsAtTheBoardEdges()
        {
            Press("btnUp");
            Press("btnLeft");
            Assert.Equal(new[] { "0", "0", "64", "0" }, Position());
            ClickBoard(609, 483);
            Press("btnDown");
            Press("btnRight");
            Assert.Equal(new[] { "23", "31", "80", "255" }, Position());
            Get<CheckBox>("cbxFastCursor").Checked = true;
            // (569,441) is row 21, column 29. A fast move would reach row 25 and column 33 but
            // stops at 23 and 31.
            ClickBoard(569, 441);
            Press("btnDown");
            Press("btnRight");
            Assert.Equal(new[] { "23", "31", "80", "255" }, Position());
            Assert.Equal(new Point(596, 468), Get<Label>("lblCursor").Location);
            ClickBoard(137, 137);
            // From row 2, column 2, a four-cell move up or left stops at 0.
            Press("btnUp");
            Press("btnLeft");
            Assert.Equal(new[] { "0", "0", "64", "0" }, Position());
            Assert.Equal(new Point(100, 100), Get<Label>("lblCursor").Location);
        }

        [Fact]
        public void Block_WidthAndHeightNeverGoBelowOne()
        {
            LoadTiles(1);
            Press("btnBlock");
            // Shrinking a 1 × 1 block leaves it at 1 × 1.
            Press("btnLeft");
            Press("btnUp");
            Assert.Equal(new Size(16, 16), Get<Label>("lblCursor").Size);
            Press("btnBlock");
            Assert.Contains(" .BYTE 1,1,1,0" + Environment.NewLine, Result());
        }

        [Fact]
        public void Undo_WithNothingPlacedDoesNothing()
        {
            LoadTiles(1);
            Press("btnCofnijTile");
            Press("btnCofnijBlock");
            Press("btnTile");
            Assert.Contains(" .BYTE 1,0" + Environment.NewLine, Result());
        }

        [Fact]
        public void Result_ListsRows8To15UnderH72AndRows16To23UnderH80()
        {
            LoadTiles(1);
            // (105,345) is row 15, column 0: H 72, L = 32 × 7 = 224. (121,233) is row 8, column 1:
            // H 72, L 1. (153,361) is row 16, column 3: H 80, L 3.
            ClickBoard(105, 345);
            Press("btnTile");
            ClickBoard(121, 233);
            Press("btnBlock");
            Press("btnBlock");
            ClickBoard(153, 361);
            Press("btnTile");
            // The row-15 tile and the row-8 block fall in the second group and the row-16 tile in
            // the third, and each group still closes with its zero line.
            Assert.Equal(Lines("", ";blocks", " .BYTE 0", " .BYTE 1,1,1,1", " .BYTE 0", " .BYTE 0",
                               "", ";tiles", " .BYTE 0", " .BYTE 1,224", " .BYTE 0", " .BYTE 1,3", " .BYTE 0", ""), Result());
        }
    }
}
