/*
 * Keeps a placement editor on a 32-by-24 grid of 16-pixel cells drawn at (100,100) over a
 * background image. A text file of image paths is loaded first, then the chosen image is placed
 * either as a single tile or as a block repeated across a width and height. Each placement is
 * stored as an image plus a row of integers in parallel arrays, repainted on every refresh, and
 * turned into grouped .BYTE lines copied to the clipboard. The cursor label's position and size
 * drive both the grid coordinates and the size that stored images are scaled to.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace TileEditor
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Cursor cell: rzad is 0 to 23 and kolumna is 0 to 31. H and L are derived from them by
        /// AktualizujWspolrzedne and copied into every new placement.
        /// </summary>
        private int rzad, kolumna, H, L;
        private Graphics g;
        /// <summary>
        /// Paths are stored from index 1, matching nudTileNr, whose handler never lets the value
        /// rest at 0.
        /// </summary>
        public string[] tiles_Sciezki;
        public int ileDostepnychTile, ileTileNaEkranie, wybranyTileNr;
        Image[] tileImageList;
        int[,] tileDataList;
        /// <summary>
        /// Next free row in tileImageList and tileDataList; it moves in step with ileTileNaEkranie,
        /// so both count the placed tiles.
        /// </summary>
        public int tileNr;
        private int ileBlockNaEkranie = 0;
        Image[] blockImageList;
        int[,] blockDataList;
        int blockWidth, blockHeight;
        int blockTileWidth, blockTileHeight;
        public int blockNr;
        /// <summary>
        /// True between the first and second press of btnBlock; while set, the arrow buttons resize
        /// the block instead of moving the cursor, and mouse clicks are ignored.
        /// </summary>
        bool blockDrawing;

        public mainForm()
        {
            InitializeComponent();
            rzad = 0;
            kolumna = 0;
            AktualizujWspolrzedne();

            tileNr = 0;
            ileTileNaEkranie = 0;
            tileImageList = new Image[100];
            tileDataList = new int[100, 5];

            blockNr = 0;
            ileBlockNaEkranie = 0;
            blockImageList = new Image[100];
            blockDataList = new int[100, 7];

            blockDrawing = false;
        }

        private void btnGraphicsRead_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tiles_Sciezki = new string[257];
                string nazwaPliku = openFileDialog1.FileName;
                // Reads lines until the first empty line or end of file, so any path after a blank
                // line is dropped.
                StreamReader tekst = new StreamReader(nazwaPliku); int licznik = 1;
                string linia;
                while (true)
                {
                    linia = tekst.ReadLine();
                    if (string.IsNullOrEmpty(linia))
                        break;
                    this.tiles_Sciezki[licznik] = linia; licznik++;
                } licznik--;
                // The selected number is clamped to the last loaded path only when at least one
                // path was read.
                if (licznik > 0 && nudTileNr.Value > licznik)
                    nudTileNr.Value = licznik;
                this.ileDostepnychTile = licznik;
                tekst.Close();
                nudTileNr.Visible = true;
                btnTileObrazek.Visible = true;
                AktualizujTile();
            }
        }

        /// <summary>
        /// The preview is drawn at twice the image's size, and the cursor takes that size, which
        /// later becomes the size of every tile placed.
        /// </summary>
        public void AktualizujTile()
        {
            wybranyTileNr = (int)nudTileNr.Value;
            Image oryginalny = new Bitmap(tiles_Sciezki[wybranyTileNr]);
            Image przeskalowany = new Bitmap(oryginalny, oryginalny.Width*2, oryginalny.Height*2);
            btnTileObrazek.Image = przeskalowany;
            lblCursor.Width = przeskalowany.Width;
            lblCursor.Height = przeskalowany.Height;
            this.Refresh();
        }

        private void nudTileNr_ValueChanged(object sender, EventArgs e)
        {
            // Each assignment to Value raises this event again, so an out-of-range value walks
            // back one step per call until it is in range. With 10 paths and a typed 12, calls go
            // 12, 11, 10, and only the last one reaches AktualizujTile.
            if (nudTileNr.Value > ileDostepnychTile)
                nudTileNr.Value--;
            else if (nudTileNr.Value == 0)
                nudTileNr.Value++;
            else AktualizujTile();            
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (!blockDrawing)
            {
                if (rzad > 0)
                {
                    // The step is clamped to the rows left, so a fast move from row 2 goes up 2
                    // rows (32 pixels), not 4. The label always moves 16 pixels per row, whatever
                    // its size.
                    lblCursor.Top -= (Math.Min(KrokKursora(), rzad) * 16);
                    rzad -= Math.Min(KrokKursora(), rzad);
                    AktualizujWspolrzedne();
                }
            }
            else
            {
                // A block keeps at least one tile of height; the cursor shrinks by one tile's
                // scaled height.
                if (blockHeight > 1)
                {
                    blockHeight--;
                    lblCursor.Height -= blockTileHeight;
                }
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (!blockDrawing)
            {
                if (rzad < 23)
                {
                    // Row 23 is the last of the 24 rows; a fast move from row 21 goes down min(4,
                    // 2) = 2 rows.
                    lblCursor.Top += (Math.Min(KrokKursora(), 23 - rzad) * 16);
                    rzad += Math.Min(KrokKursora(), 23 - rzad);
                    AktualizujWspolrzedne();
                }
            }
            else
            {
                blockHeight++;
                lblCursor.Height += blockTileHeight;
            }
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (!blockDrawing)
            {
                if (kolumna > 0)
                {
                    lblCursor.Left -= (Math.Min(KrokKursora(), kolumna) * 16);
                    kolumna -= Math.Min(KrokKursora(), kolumna);
                    AktualizujWspolrzedne();
                }
            }
            else
            {
                if (blockWidth > 1)
                {
                    blockWidth--;
                    lblCursor.Width -= blockTileWidth;
                }
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (!blockDrawing)
            {
                if (kolumna < 31)
                {
                    // Column 31 is the last of the 32 columns.
                    lblCursor.Left += (Math.Min(KrokKursora(), 31 - kolumna) * 16);
                    kolumna += Math.Min(KrokKursora(), 31 - kolumna);
                    AktualizujWspolrzedne();
                }
            }
            else
            {
                blockWidth++;
                lblCursor.Width += blockTileWidth;
            }
        }

        /// <summary>
        /// Fast cursor moves 4 cells per press; otherwise 1.
        /// </summary>
        private int KrokKursora()
        {
            if (cbxFastCursor.Checked == true)
               return 4;
            else
               return 1;
        }

        private void mainForm_MouseClick(object sender, MouseEventArgs e)
        {
            int x = e.X, y = e.Y;
            // Only clicks inside the 512-by-384 grid area are taken. Integer division then gives
            // the cell: x = 137 snaps to 137 - 37 % 16 = 132, so kolumna = 2.
            if ((x > 100 && x < 612 && y > 100 && y < 484) && blockDrawing == false)
            {
                x = x - (x - 100) % 16; y = y - (y - 100) % 16;
                lblCursor.Left = x;
                lblCursor.Top = y;
                rzad = (y - 100) / 16;
                kolumna = (x - 100) / 16;
                AktualizujWspolrzedne();
            }
        }

        /// <summary>
        /// Rows fall into groups of 8. H is 64, 72 or 80 for rows 0-7, 8-15 and 16-23, and L is
        /// (row within the group) * 32 + column, from 0 to 255. For rzad = 10, kolumna = 5: H = 1 *
        /// 8 + 64 = 72 and L = 2 * 32 + 5 = 69.
        /// </summary>
        public void AktualizujWspolrzedne()
        {
            tbxRzad.Text = rzad.ToString();
            tbxKolumna.Text = kolumna.ToString();
            H = ((rzad >> 3) * 8) + 64;
            tbxH.Text = H.ToString();
            L = ((rzad & 7) * 32) + kolumna;
            tbxL.Text = L.ToString();
        }

        private void btnTile_Click(object sender, EventArgs e)
        {
            if (tiles_Sciezki == null)
                return;
            Image oryginalny = new Bitmap(tiles_Sciezki[wybranyTileNr]);
            // The stored image is scaled to the cursor's current size, which is the doubled image
            // set by AktualizujTile.
            Image przeskalowany = new Bitmap(oryginalny, lblCursor.Width, lblCursor.Height);
            // Both arrays grow by 100 rows when full. Array.Copy copies the 2D array in row-major
            // order, and both arrays have 5 columns, so each old row lands in the same row.
            if (tileNr == tileImageList.Length)
            {
                Array.Resize(ref tileImageList, tileNr + 100);
                int[,] wiekszaLista = new int[tileNr + 100, 5];
                Array.Copy(tileDataList, wiekszaLista, tileDataList.Length);
                tileDataList = wiekszaLista;
            }
            // Tile row layout: 0 tile number, 1 H, 2 L, 3 top pixel, 4 left pixel.
            tileImageList[tileNr] = przeskalowany;
            tileDataList[tileNr,0] = wybranyTileNr;
            tileDataList[tileNr,1] = H;
            tileDataList[tileNr,2] = L;
            tileDataList[tileNr,3] = lblCursor.Top;
            tileDataList[tileNr,4] = lblCursor.Left;
            tileNr++; ileTileNaEkranie++;
            this.Refresh();
        }

        private void btnBlock_Click(object sender, EventArgs e)
        {
            if (tiles_Sciezki == null)
                return;
            if (blockDrawing == false)
            {
                // First press: the current cursor size is saved as one block tile, and tile
                // selection is locked so the image can't change while the block is sized.
                blockDrawing = true;
                btnBlock.BackColor = Color.Red;
                blockWidth = 1; blockHeight = 1;
                blockTileWidth = lblCursor.Width;
                blockTileHeight = lblCursor.Height;
                nudTileNr.Enabled = false;
            }

            else
            {
                blockDrawing = false;
                btnBlock.BackColor = Color.FromName("Control");
                nudTileNr.Enabled = true;
                // Second press commits the block at the cursor's top-left with the counted width
                // and height.
                Image oryginalny = new Bitmap(tiles_Sciezki[wybranyTileNr]);
                Image przeskalowany = new Bitmap(oryginalny, blockTileWidth, blockTileHeight);
                if (blockNr == blockImageList.Length)
                {
                    Array.Resize(ref blockImageList, blockNr + 100);
                    int[,] wiekszaLista = new int[blockNr + 100, 7];
                    Array.Copy(blockDataList, wiekszaLista, blockDataList.Length);
                    blockDataList = wiekszaLista;
                }
                // Block row layout: 0 tile number, 1 H, 2 L, 3 width in tiles, 4 height in tiles,
                // 5 top pixel, 6 left pixel.
                blockImageList[blockNr] = przeskalowany;
                blockDataList[blockNr, 0] = wybranyTileNr;
                blockDataList[blockNr, 1] = H;
                blockDataList[blockNr, 2] = L;
                blockDataList[blockNr, 3] = blockWidth;
                blockDataList[blockNr, 4] = blockHeight;
                blockDataList[blockNr, 5] = lblCursor.Top;
                blockDataList[blockNr, 6] = lblCursor.Left;
                blockNr++; ileBlockNaEkranie++;
                // The cursor goes back to one tile's size so normal movement resumes.
                lblCursor.Width = blockTileWidth;
                lblCursor.Height = blockTileHeight;
                this.Refresh();
            }
        }

        private void mainForm_Paint(object sender, PaintEventArgs e)
        {
            // The background is loaded from Background.png in the working directory on every paint
            // and stretched to the grid area.
            g = e.Graphics;
            Image tlo = new Bitmap("Background.png");
            g.DrawImage(tlo, 100, 100, 512, 384);
            tlo.Dispose();

            if (ileBlockNaEkranie > 0)
            {
                // Each block is drawn as its image repeated width-by-height times; tiles are
                // painted afterwards, so they appear above blocks.
                for (int x = 0; x < ileBlockNaEkranie; x++)
                    for (int i = 0; i < blockDataList[x,3]; i++)
                        for (int j = 0; j < blockDataList[x,4]; j++)
                            g.DrawImage(blockImageList[x], blockDataList[x,6] + i * blockImageList[x].Width, blockDataList[x,5] + j * blockImageList[x].Height);
            }

            if (ileTileNaEkranie > 0)
            {
                for (int x = 0; x < ileTileNaEkranie; x++)
                    g.DrawImage(tileImageList[x], tileDataList[x,4], tileDataList[x,3]);
            }
        }

        private void btnWynik_Click(object sender, EventArgs e)
        {
            tbxWynik.Text = "";            

            // Blocks are written in three groups, for H = 64, 72 and 80, each line giving tile
            // number, width, height and L. Each group ends with a " .BYTE 0" line, even when it is
            // empty.
            tbxWynik.Text += Environment.NewLine + ";blocks" + Environment.NewLine; for (int i = 0; i < ileBlockNaEkranie; i++)
            {
                if (blockDataList[i, 1] == 64)
                    tbxWynik.Text += " .BYTE " + blockDataList[i,0].ToString() + "," + blockDataList[i,3].ToString() + 
                                                "," + blockDataList[i,4].ToString() + "," + blockDataList[i,2].ToString() + Environment.NewLine;
            }
            tbxWynik.Text += " .BYTE 0" + Environment.NewLine;

            for (int i = 0; i < ileBlockNaEkranie; i++)
            {
                if (blockDataList[i, 1] == 72)
                    tbxWynik.Text += " .BYTE " + blockDataList[i, 0].ToString() + "," + blockDataList[i, 3].ToString() +
                                                "," + blockDataList[i, 4].ToString() + "," + blockDataList[i, 2].ToString() + Environment.NewLine;
            }
            tbxWynik.Text += " .BYTE 0" + Environment.NewLine;

            for (int i = 0; i < ileBlockNaEkranie; i++)
            {
                if (blockDataList[i, 1] == 80)
                    tbxWynik.Text += " .BYTE " + blockDataList[i, 0].ToString() + "," + blockDataList[i, 3].ToString() +
                                                "," + blockDataList[i, 4].ToString() + "," + blockDataList[i, 2].ToString() + Environment.NewLine;
            }
            tbxWynik.Text += " .BYTE 0" + Environment.NewLine;


            // Tiles follow in the same three H groups, each line giving tile number and L, with
            // the same zero terminators.
            tbxWynik.Text += Environment.NewLine + ";tiles" + Environment.NewLine; for (int i = 0; i < ileTileNaEkranie; i++)
            {
                if (tileDataList[i, 1] == 64)
                    tbxWynik.Text += " .BYTE " + tileDataList[i,0].ToString() + "," + tileDataList[i,2].ToString() + Environment.NewLine;
            }
            tbxWynik.Text += " .BYTE 0" + Environment.NewLine;

            for (int i = 0; i < ileTileNaEkranie; i++)
            {
                if (tileDataList[i, 1] == 72)
                    tbxWynik.Text += " .BYTE " + tileDataList[i, 0].ToString() + "," + tileDataList[i, 2].ToString() + Environment.NewLine;
            }
            tbxWynik.Text += " .BYTE 0" + Environment.NewLine;

            for (int i = 0; i < ileTileNaEkranie; i++)
            {
                if (tileDataList[i, 1] == 80)
                    tbxWynik.Text += " .BYTE " + tileDataList[i, 0].ToString() + "," + tileDataList[i, 2].ToString() + Environment.NewLine;
            }
            tbxWynik.Text += " .BYTE 0" + Environment.NewLine;

            // Selecting everything before Copy puts the whole text on the clipboard.
            tbxWynik.SelectAll();
            tbxWynik.Copy();
        }

        /// <summary>
        /// Undo removes only the most recent tile, like popping a stack, and clears its row so the
        /// slot is empty for reuse.
        /// </summary>
        private void btnCofnijTile_Click(object sender, EventArgs e)
        {
            if (ileTileNaEkranie == 0)
                return;
            tileNr--; ileTileNaEkranie--;
            tileImageList[tileNr] = null;
            tileDataList[tileNr, 0] = 0;
            tileDataList[tileNr, 1] = 0;
            tileDataList[tileNr, 2] = 0;
            tileDataList[tileNr, 3] = 0;
            tileDataList[tileNr, 4] = 0;
            this.Refresh();
        }

        /// <summary>
        /// Same as tile undo, for the most recent committed block. A block being sized and not yet
        /// committed is not affected.
        /// </summary>
        private void btnCofnijBlock_Click(object sender, EventArgs e)
        {
            if (ileBlockNaEkranie == 0)
                return;
            blockNr--; ileBlockNaEkranie--;
            blockImageList[blockNr] = null;
            blockDataList[blockNr, 0] = 0;
            blockDataList[blockNr, 1] = 0;
            blockDataList[blockNr, 2] = 0;
            blockDataList[blockNr, 3] = 0;
            blockDataList[blockNr, 4] = 0;
            blockDataList[blockNr, 5] = 0;
            blockDataList[blockNr, 6] = 0;
            this.Refresh();
        }
    }
}
