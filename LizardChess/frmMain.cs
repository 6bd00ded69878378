/*
 * Runs the main window: an 8 × 8 board of picture boxes on which the side to move drags its
 * pieces, a grid that shows the open variation with each pair of columns as one line and each row
 * as one move number, and a text panel listing engine best moves per line. A drag goes through
 * Posn.GenerateLegalMoves and Posn.DoMove, and the played move is added to CurrVarn with Varn.add
 * when Mov.Isw of the move matches the variation's isw. After the variation changes,
 * UpdateVariation rebuilds the grid, HighlightVariation selects the cell matching CurrPosn, and
 * AddAnal appends two analysis rows and fills the text panel through LoadAnal and then UpdateAnal.
 * CurrPosn, CurrVarn, selvar and vnAnalVisible are shared by all handlers. Navigation buttons and
 * keys rebuild the board by replaying moves from the start position rather than stepping from the
 * current one.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DGVPrinterHelper;
using System.Collections.Generic;
using LizardChess.Properties;
using LizardChessLib;

namespace LizardChess
{
    public partial class frmMain : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Pixel width and height of one square picture box; the board is 8 × 42 = 336 pixels, and
        /// 294 = 7 × 42 in the layout code is the offset of the eighth square.
        /// </summary>
        private const Int32 SQUARE_SIZE = 42;
        /// <summary>
        /// Amount added to each RGB channel of the two highlight colours below, with each channel
        /// capped at 255.
        /// </summary>
        private const Int32 SQUARE_BRIGHTNESS = 48;

        /// <summary>
        /// Base light and dark square colours; the dark one also colours the coordinate labels, and
        /// RenderBoardColours compares against the light one to pick a highlight.
        /// </summary>
        private readonly Color BOARD_SQUARE_COLOUR_WHITE = Color.FromArgb(202, 255, 112);
        private readonly Color BOARD_SQUARE_COLOUR_BLACK = Color.FromArgb(50, 205, 50);
        /// <summary>
        /// Highlight for legal targets on light squares: 229 + 48, 197 + 48 and 105 + 48, capped at
        /// 255, give (255, 245, 153); it also marks the selected grid cell.
        /// </summary>
        private readonly Color BOARD_SQUARE_COLOUR_WHITE_BRIGHT = Color.FromArgb(Math.Min(229 + SQUARE_BRIGHTNESS, 255), Math.Min(197 + SQUARE_BRIGHTNESS, 255), Math.Min(105 + SQUARE_BRIGHTNESS, 255));
        /// <summary>
        /// Highlight for legal targets on dark squares: the same sums give (237, 165, 101).
        /// </summary>
        private readonly Color BOARD_SQUARE_COLOUR_BLACK_BRIGHT = Color.FromArgb(Math.Min(189 + SQUARE_BRIGHTNESS, 255), Math.Min(117 + SQUARE_BRIGHTNESS, 255), Math.Min(53 + SQUARE_BRIGHTNESS, 255));

        /// <summary>
        /// True draws rank 1 at the bottom; flipped by swapButton and set from the variation's isw
        /// on New and Open.
        /// </summary>
        private Boolean m_oriWhite = true;
        /// <summary>
        /// Set while picSquare_MouseDown is inside its drag, so a mouse-down raised during the
        /// modal DoDragDrop loop returns at once instead of starting a second drag.
        /// </summary>
        private Boolean m_blnInMouseDown = false;
        /// <summary>
        /// Cleared by picSquare_MouseUp; if the button is already up when the drag would start, no
        /// drag begins and the piece is put back.
        /// </summary>
        private Boolean m_blnIsLeftMouseButtonDown = false;
        /// <summary>
        /// Square number (the picture box Tag) of the piece being dragged, or -1 when none is;
        /// RenderBoardColours brightens targets only when it is not -1.
        /// </summary>
        private Int32 m_squareFrom = -1;
        /// <summary>
        /// Drop target square, reset to -1 at each pickup and filled by picSquare_DragDrop or by
        /// DropSquare.
        /// </summary>
        private Int32 m_squareTo = -1;
        /// <summary>
        /// Legal moves for the lifted piece; every path that sets it to null also sets m_squareFrom
        /// to -1, so RenderBoardColours does not read it then.
        /// </summary>
        private List<move> m_movesPossible = new List<move>();

        /// <summary>
        /// Indexed [f, r] with f and r from 0 to 7; each box's Tag holds r * 8 + f, so the box at
        /// [4, 3] has Tag 28.
        /// </summary>
        private PictureBox[,] m_picSquares;
        private Cursor m_curPieceCursor;
        /// <summary>
        /// Twelve drag cursors in the same order as the imgPieces images (bishop, king, knight,
        /// pawn, queen, rook, black before white), so one Posn.imageIndex value picks both the
        /// image and the cursor.
        /// </summary>
        private Cursor[] m_acurPieceCursors = new Cursor[12];

        /// <summary>
        /// Position drawn on the board; each move or navigation step assigns a new value to it.
        /// </summary>
        private posn CurrPosn;
        /// <summary>
        /// Open variation, or null until New or Open succeeds; several handlers guard on the grid
        /// having rows instead of testing it directly.
        /// </summary>
        private varn CurrVarn;
        /// <summary>
        /// Engine analyses fetched by AddAnal, one entry per line, read later by the Extend
        /// commands and the analysis-row double-click.
        /// </summary>
        private enganl[] CurrAnls;
        /// <summary>
        /// One array per line of the entries built by LoadAnal and listed by UpdateAnal.
        /// </summary>
        private engbm[][] CurrBms;
        /// <summary>
        /// Zero-based index of the current line, which is a column pair in the grid: line n sits in
        /// columns 2n and 2n + 1.
        /// </summary>
        private int selvar;
        /// <summary>
        /// When true, repeated moves in ColourVariation are drawn light grey instead of in the
        /// cell's back colour, which hides them.
        /// </summary>
        private bool vnShowAll;
        /// <summary>
        /// True while the two analysis rows sit at the bottom of the grid; ColourVariation skips
        /// them and RemAnal removes them.
        /// </summary>
        private bool vnAnalVisible;
        /// <summary>
        /// Store loaded by LoadEng and passed to Eng.getanls and Eng.strmvl2bms.
        /// </summary>
        private Dictionary<string, string> CurrEng;

        /// <summary>
        /// Mirrors the Engine Show menu item, which starts checked; when true, AddAnal runs after
        /// the variation changes.
        /// </summary>
        private bool vnShowAnal = true;
        
        /// <summary>
        /// Lizard Chess Form Constructor.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form Load event.
        /// </summary>
        private void frmMain_Load(Object sender, EventArgs e)
        {
            // The start position must exist before RenderBoard reads it below.
            CurrPosn = Posn.st();
            
            // Hidden while the 64 boxes are created and positioned, then shown in one go.
            pnlEdging.Visible = false;

            LoadCursors();
            CreateBoard();
            OrientBoard();
            RenderBoard();

            pnlEdging.Visible = true;

            // Loaded last; the board does not need CurrEng, only the analysis code does.
            LoadEng();
        }

        /// <summary>
        /// Load Piece Cursors from resources.
        /// </summary>
        private void LoadCursors()
        {
            Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            String sAppName = assembly.GetName().Name;
            String sNamespace = sAppName + ".Cursors.";

            // Each cursor is read from a manifest resource whose name starts with the assembly
            // name, so renaming the assembly changes the names looked up here.
            m_acurPieceCursors[0] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "BlackBishop.cur"));
            m_acurPieceCursors[1] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "WhiteBishop.cur"));
            m_acurPieceCursors[2] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "BlackKing.cur"));
            m_acurPieceCursors[3] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "WhiteKing.cur"));
            m_acurPieceCursors[4] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "BlackKnight.cur"));
            m_acurPieceCursors[5] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "WhiteKnight.cur"));
            m_acurPieceCursors[6] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "BlackPawn.cur"));
            m_acurPieceCursors[7] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "WhitePawn.cur"));
            m_acurPieceCursors[8] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "BlackQueen.cur"));
            m_acurPieceCursors[9] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "WhiteQueen.cur"));
            m_acurPieceCursors[10] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "BlackRook.cur"));
            m_acurPieceCursors[11] = new Cursor(assembly.GetManifestResourceStream(sNamespace + "WhiteRook.cur"));
        }

        /// <summary>
        /// Create the tiles and coords to show squares.
        /// </summary>
        private void CreateBoard()
        {
            PictureBox picBox;
            // Rank labels: for r = 0 the top is 294 - 0 + 16 = 310 and for r = 7 it is 16, so rank
            // 1 starts lowest; OrientBoard may move them later.
            for (Int32 r = 0; r < 8; r++)
            {
                Label lblRank = new Label();
                lblRank.BackColor = System.Drawing.Color.Transparent;
                lblRank.ForeColor = BOARD_SQUARE_COLOUR_BLACK;
                lblRank.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lblRank.Name = "lblRank" + r.ToString();
                lblRank.Size = new System.Drawing.Size(21, SQUARE_SIZE);
                lblRank.TabIndex = 12;
                lblRank.Text = (r + 1).ToString();
                lblRank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                lblRank.Left = 0;
                lblRank.Top = 294 - (r * SQUARE_SIZE) + 16;
                BoardPanel.Controls.Add(lblRank);
            }

            m_picSquares = new PictureBox[8, 8];
            for (Int32 f = 0; f < 8; f++)
            {
                Label lblFile = new Label();
                lblFile.BackColor = System.Drawing.Color.Transparent;
                lblFile.ForeColor = BOARD_SQUARE_COLOUR_BLACK;
                lblFile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lblFile.Name = "lblFile" + f.ToString();
                lblFile.Size = new System.Drawing.Size(SQUARE_SIZE, 21);
                lblFile.TabIndex = 12;
                lblFile.Text = Ref.fs[f];
                lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // File label f starts at left f * 42 + 30, under square column f when White is at
                // the bottom.
                lblFile.Left = (f * SQUARE_SIZE) + 30;
                lblFile.Top = 360;
                BoardPanel.Controls.Add(lblFile);
            }

            // Boxes are created here but positioned by OrientBoard; the mouse and drag handlers
            // read the square number back from Tag.
            for (Int32 f = 0; f < 8; f++)
            {
                for (Int32 r = 0; r < 8; r++)
                {
                    picBox = new PictureBox();
                    picBox.Name = "picSquare" + f.ToString() + r.ToString();
                    picBox.Size = new Size(SQUARE_SIZE, SQUARE_SIZE);
                    picBox.SizeMode = PictureBoxSizeMode.CenterImage;
                    picBox.TabIndex = 0;
                    picBox.TabStop = false;
                    picBox.Tag = r * 8 + f;

                    picBox.MouseDown += new MouseEventHandler(this.picSquare_MouseDown);
                    picBox.MouseUp += new MouseEventHandler(this.picSquare_MouseUp);
                    picBox.DragDrop += new DragEventHandler(this.picSquare_DragDrop);
                    picBox.DragOver += new DragEventHandler(this.picSquare_DragOver);
                    picBox.GiveFeedback += new GiveFeedbackEventHandler(this.picSquare_GiveFeedback);
                    // Lets every square accept the drop, so picSquare_DragDrop can record the
                    // target.
                    picBox.AllowDrop = true;

                    pnlEdging.Controls.Add(picBox);
                    m_picSquares[f, r] = picBox;
                }
            }
        }

        /// <summary>
        /// Orient the board.
        /// </summary>
        private void OrientBoard()
        {
            PictureBox picBox;
            for (Int32 f = 0; f < 8; f++)
            {
                for (Int32 r = 0; r < 8; r++)
                {
                    picBox = m_picSquares[f, r];

                    // With White at the bottom, [0, 0] goes to left 1, top 295 and [7, 7] to left
                    // 295, top 1; the +1 leaves a one-pixel margin inside the 340-pixel pnlEdging.
                    if (m_oriWhite)
                    {
                        picBox.Left = f * SQUARE_SIZE + 1;
                        picBox.Top = 294 - r * SQUARE_SIZE + 1;            

                        for (Int32 c = 0; c < BoardPanel.Controls.Count; c++)
                        {
                            String cName = BoardPanel.Controls[c].Name;
                            if (cName.StartsWith("lblFile"))
                            {
                                // Label names are 'lblFile' or 'lblRank' followed by the index, so
                                // the 7-character prefix is cut off: 'lblFile3' gives 3 * 42 = 126
                                // and left 156.
                                Int32 cVal = Convert.ToInt32(cName.Substring(7, cName.Length - 7)) * SQUARE_SIZE;
                                BoardPanel.Controls[c].Left = cVal + 30;
                            }
                            else if (cName.StartsWith("lblRank"))
                            {
                                Int32 cVal = Convert.ToInt32(cName.Substring(7, cName.Length - 7)) * SQUARE_SIZE;
                                BoardPanel.Controls[c].Top = 294 - cVal + 16;
                            }
                        }
                    }
                    else
                    {
                        // Flipped: both axes are mirrored, so [0, 0] goes to left 295, top 1.
                        picBox.Left = 294 - f * SQUARE_SIZE + 1;
                        picBox.Top = r * SQUARE_SIZE + 1;

                        for (Int32 c = 0; c < BoardPanel.Controls.Count; c++)
                        {
                            String cName = BoardPanel.Controls[c].Name;
                            if (cName.StartsWith("lblFile"))
                            {
                                Int32 cVal = Convert.ToInt32(cName.Substring(7, cName.Length - 7)) * SQUARE_SIZE;
                                // 'lblFile3' now gets left 294 - 126 + 30 = 198.
                                BoardPanel.Controls[c].Left = 294 - cVal + 30;
                            }
                            else if (cName.StartsWith("lblRank"))
                            {
                                Int32 cVal = Convert.ToInt32(cName.Substring(7, cName.Length - 7)) * SQUARE_SIZE;
                                BoardPanel.Controls[c].Top = cVal + 16;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Render the board.
        /// </summary>
        private void RenderBoard()
        {
            RenderBoardColours();

            Int32 sq;

            // Every box's image is reset from CurrPosn.Sqs, where -1 marks an empty square, and
            // every border is cleared before the highlights below.
            for (Int32 i = 0; i < 64; i++)
            {
                sq = CurrPosn.Sqs[i];
                if (sq == -1 || sq == m_squareFrom)
                {
                    m_picSquares[Ref.fi[i], Ref.ri[i]].Image = null;
                }
                else
                {
                    // Posn.imageIndex picks one of the twelve imgPieces entries.
                    m_picSquares[Ref.fi[i], Ref.ri[i]].Image = imgPieces.Images[Posn.imageIndex(sq, CurrPosn)];

                }
                 m_picSquares[Ref.fi[i], Ref.ri[i]].BorderStyle = BorderStyle.None;
            }

            // When the position has a move history, the From and To squares of Mhst[0] get a
            // sunken border.
            if (CurrPosn.Mhst.Length > 0)
            {
                m_picSquares[Ref.fi[CurrPosn.Mhst[0].From], Ref.ri[CurrPosn.Mhst[0].From]].BorderStyle = BorderStyle.Fixed3D;
                m_picSquares[Ref.fi[CurrPosn.Mhst[0].To], Ref.ri[CurrPosn.Mhst[0].To]].BorderStyle = BorderStyle.Fixed3D;
            }
        
            // Repaints the whole form so the new images appear before the handler returns.
            Refresh();
        }

        /// <summary>
        /// Render the board colours.
        /// </summary>
        private void RenderBoardColours()
        {           
            // Fills 2 × 2 blocks: 16 iterations of four squares colour all 64, with [0, 0] and [1,
            // 1] dark and [0, 1] and [1, 0] light.
            for (Int32 f = 0; f <= 6; f += 2)
            {
                for (Int32 r = 0; r <= 6; r += 2)
                {
                    m_picSquares[f, r].BackColor = BOARD_SQUARE_COLOUR_BLACK;
                    m_picSquares[f + 1, r + 1].BackColor = BOARD_SQUARE_COLOUR_BLACK;
                    m_picSquares[f, r + 1].BackColor = BOARD_SQUARE_COLOUR_WHITE;
                    m_picSquares[f + 1, r].BackColor = BOARD_SQUARE_COLOUR_WHITE;
                }
            }

            // Targets are brightened only while a piece is lifted.
            if (m_squareFrom != -1)
            {
                foreach (move move in m_movesPossible)
                {
                    PictureBox p = m_picSquares[Ref.fi[move.To], Ref.ri[move.To]];
                    // The compare works because the loop above has just reset every square; a
                    // light target becomes (255, 245, 153), any other becomes (237, 165, 101).
                    p.BackColor = p.BackColor == BOARD_SQUARE_COLOUR_WHITE ? BOARD_SQUARE_COLOUR_WHITE_BRIGHT : BOARD_SQUARE_COLOUR_BLACK_BRIGHT;
                }
            }
        }

        /// <summary>
        /// Picture Box Mouse Down event.
        /// </summary>
        private void picSquare_MouseDown(Object sender, MouseEventArgs e)
        {
            // Right clicks, and a mouse-down raised while a drag is already running, are ignored.
            if (m_blnInMouseDown || e.Button != MouseButtons.Left) { return; }

            m_blnIsLeftMouseButtonDown = true;
            m_blnInMouseDown = true;
            PictureBox senPicBox = (PictureBox)sender;
            // Tag gives the square number; Sqs maps it to an index into Pcs, or -1 for an empty
            // square.
            Int32 sq = Convert.ToInt32(senPicBox.Tag);
            Int32 sqPosn = CurrPosn.Sqs[sq];
            piece pcPosn = sqPosn != -1 ? CurrPosn.Pcs[sqPosn] : null;

            // Only a piece whose pcIsWhite equals CurrPosn.IsWhite can be picked up; any other
            // click just clears the flag at the end.
            if (sqPosn != -1 && pcPosn.pcIsWhite == CurrPosn.IsWhite)
            {
                // The piece is taken off its square and drawn as the mouse cursor instead.
                senPicBox.Image = null;
                senPicBox.Refresh();
                m_curPieceCursor = m_acurPieceCursors[Posn.imageIndex(sqPosn, CurrPosn)];
                pnlEdging.Cursor = m_curPieceCursor;
                m_squareFrom = sq;
                m_squareTo = -1;
                m_movesPossible = new List<move>();
                // Legal targets for the lifted piece, which RenderBoardColours brightens next.
                m_movesPossible = Posn.GenerateLegalMoves(sqPosn, CurrPosn);
                RenderBoardColours();

                pnlEdging.Refresh();
                // DoDragDrop blocks until the drop finishes, but under Mono it can return before
                // picSquare_DragDrop has run, so DropSquare falls back to the square under the
                // mouse. Only a Move result onto a square is handled here; anything else takes the
                // else branch and puts the piece back.
                if (m_blnIsLeftMouseButtonDown && ((PictureBox)sender).DoDragDrop(pcPosn, DragDropEffects.Move) == DragDropEffects.Move && DropSquare() != -1)
                {
                    bool mvDone = false;
                    Int32 sqSqs = CurrPosn.Sqs[m_squareTo];
                    // A drop on a piece of the same colour is refused; an empty square or an
                    // opposing piece goes on to the legal-move search.
                    if (sqSqs == -1 || CurrPosn.Pcs[sqSqs].pcIsWhite != CurrPosn.IsWhite)
                    {
                        bool pmSel = false;
                        oMoveName pmName = oMoveName.NullMove;

                        foreach (move mvPoss in m_movesPossible)
                        {
                            if (mvPoss.To == m_squareTo)
                            {
                                if (!pmSel)
                                {
                                    // Several legal moves can share one target square when they
                                    // are promotions; the piece selector is shown once, on the
                                    // first such move, and pmSel then stays set.
                                    if (mvPoss.mvName == oMoveName.PawnPromotionQueen ||
                                        mvPoss.mvName == oMoveName.PawnPromotionRook ||
                                        mvPoss.mvName == oMoveName.PawnPromotionBishop ||
                                        mvPoss.mvName == oMoveName.PawnPromotionKnight)
                                    {
                                        
                                        pmSel = true;
                                        frmPieceSelector frmPromote = new frmPieceSelector();
                                        frmPromote.Colour = CurrPosn.Pcs[mvPoss.mvPiece].pcIsWhite;
                                        frmPromote.ShowDialog(this);
                                        pmName = frmPromote.MoveNameSelected;
                                    }
                                }

                                // Without a promotion the first move to the square is played; with
                                // one, only the move whose mvName matches the choice, so a choice
                                // matching none leaves mvDone false and the piece goes back.
                                if (!pmSel || mvPoss.mvName == pmName)
                                {
                                    m_squareFrom = -1;
                                    m_movesPossible = new List<move>();
                                    CurrPosn = Posn.DoMove(mvPoss,CurrPosn);
                                    mvDone = true;
                                    RenderBoard();
          
                                    // The move stays on the board but is not added when no
                                    // variation is open or Mov.Isw of the move differs from
                                    // CurrVarn.isw.
                                    if (CurrVarn == null || CurrVarn.isw != Mov.Isw(mvPoss))
                                    {
                                        break;
                                    }

                                    // Varn.add returns a new variation; the grid is then rebuilt,
                                    // the new cell selected and, if enabled, analysis rows
                                    // appended.
                                    CurrVarn = Varn.add(CurrVarn, CurrPosn);
                                    UpdateVariation();
                                    HighlightVariation();

                                    if (vnShowAnal)
                                    {
                                        AddAnal();
                                    }

                                    break;
                                }
                            }
                        }

                    }

                    // Refused drop: the piece image goes back on its square and the highlights are
                    // cleared.
                    if (!mvDone)
                    {
                        m_picSquares[Ref.fi[m_squareFrom], Ref.ri[m_squareFrom]].Image = imgPieces.Images[Posn.imageIndex(sqPosn,CurrPosn)];
                        m_squareFrom = -1;
                        m_movesPossible = null;
                        RenderBoardColours();
                    }
                }
                else
                {
                    // Reached when no drag started, the drop was not a Move, or the cursor ended
                    // off the board.
                    m_picSquares[Ref.fi[m_squareFrom], Ref.ri[m_squareFrom]].Image = imgPieces.Images[Posn.imageIndex(sqPosn,CurrPosn)];
                    m_squareFrom = -1;
                    m_movesPossible = null;
                    RenderBoardColours();
                }
                // Restores the normal pointer after every pickup, whether or not a move was made.
                pnlEdging.Cursor = Cursors.Default;
            }

            m_blnInMouseDown = false;
        }

        /// <summary>
        /// The square dropped on: m_squareTo when picSquare_DragDrop has set it, else the square
        /// under the mouse, or -1 off the board.
        /// </summary>
        private Int32 DropSquare()
        {
            if (m_squareTo == -1)
            {
                // Maps the screen cursor position into pnlEdging; a point over the panel edge or
                // outside it yields no PictureBox and so -1.
                PictureBox picBox = pnlEdging.GetChildAtPoint(pnlEdging.PointToClient(Cursor.Position)) as PictureBox;
                m_squareTo = picBox == null ? -1 : Convert.ToInt32(picBox.Tag);
            }
            return m_squareTo;
        }
        
        /// <summary>
        /// Picture Box Mouse Up event.
        /// </summary>
        private void picSquare_MouseUp(Object sender, MouseEventArgs e)
        {
            m_blnIsLeftMouseButtonDown = false;
        }
        
        /// <summary>
        /// Picture Box DragOver event.
        /// </summary>
        private void picSquare_DragOver(Object sender, DragEventArgs e)
        {
            // Accepting every square as a Move target makes DoDragDrop return Move for any drop on
            // the board.
            e.Effect = DragDropEffects.Move;
        }
        
        /// <summary>
        /// Picture Box DragDrop event.
        /// </summary>
        private void picSquare_DragDrop(Object sender, DragEventArgs e)
        {
            // Records the target; picSquare_MouseDown reads it through DropSquare once DoDragDrop
            // returns.
            m_squareTo = Convert.ToInt32(((PictureBox)sender).Tag);
        }

        /// <summary>
        /// Picture Box GiveFeedback event.
        /// </summary>
        private void picSquare_GiveFeedback(Object sender, GiveFeedbackEventArgs e)
        {
            // Turns off the system drag cursors so the piece cursor set on pnlEdging stays visible
            // throughout the drag.
            if (e.UseDefaultCursors)
            {
                e.UseDefaultCursors = false;
            }
            if (pnlEdging.Cursor != Cursor)
            {
                pnlEdging.Cursor = m_curPieceCursor;
            }
        }

        /// <summary>
        /// Swap Board Colour.
        /// </summary>
        private void swapButton_Click(object sender, EventArgs e)
        {
            // Flips the orientation, repositions every square and label, then redraws.
            m_oriWhite = !m_oriWhite;
            OrientBoard();
            RenderBoard();
        }

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            frmNew frm = new frmNew();
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Varn.cur builds the variation from the dialog's name and side; the board is
                // reset to the start position and turned to that side.
                CurrVarn = Varn.cur(frm.nm, frm.isw);
                m_oriWhite = CurrVarn.isw;
                UpdateVariation();
                HighlightVariation();
                
                CurrPosn = Posn.st();
                OrientBoard();
                RenderBoard();
            }
            
        }

        private void UpdateVariation()
        {
            // The rebuilt grid holds only line data, so the analysis flag is reset; callers add
            // the analysis rows again when wanted.
            vnAnalVisible = false;
            varnHeaderGroup.ValuesPrimary.Heading = CurrVarn.isw ? CurrVarn.name + " for White" : CurrVarn.name + " for Black";

            string[][] data = Varn.lines(CurrVarn);

            // Each row of data is one move number holding a white and a black move for every line,
            // and the column count comes from the first row; empty data gives no columns and no
            // rows.
            int noCols = data.Length > 0 ? data[0].Length : 0;
            int noMvs = noCols / 2;

            varnDGV.Columns.Clear();
            varnDGV.ColumnCount = noCols;
            foreach (DataGridViewColumn col in varnDGV.Columns) col.SortMode = DataGridViewColumnSortMode.NotSortable;
            
            // Pairs are named by line number: 3 lines give 6 columns named 1w, 1b, 2w, 2b, 3w, 3b.
            for (int c = 1; c <= noMvs; c++)
            {
                varnDGV.Columns[(c - 1) * 2].Name = c.ToString() + "w";
                varnDGV.Columns[(c - 1) * 2 + 1].Name = c.ToString() + "b";
            }

            // Add rows
            for (int i = 0; i < data.Length; i++)
            {
                string[] rowdata = data[i];
                DataGridViewRow row = new DataGridViewRow();

                foreach (string s in rowdata)
                {
                    row.Cells.Add(new DataGridViewTextBoxCell() { Value = s });
                }

                // The row header shows the move number, counted from 1.
                row.HeaderCell.Value = (i + 1).ToString();
                varnDGV.Rows.Add(row);
            }
            
            // Widths fit the displayed cells, after which ColourVariation restyles every data
            // cell.
            varnDGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            ColourVariation();
            varnDGV.Refresh();
        }

        private void ColourVariation()
        {
            if (varnDGV.Rows.Count > 0)
            {
                // da leaves the two analysis rows at the bottom out of both passes, since AddAnal
                // colours those itself.
                int da = vnAnalVisible ? 2 : 0;

                for (int r = 0; r < varnDGV.Rows.Count - da; r++)
                {
                    for (int c = 0; c < varnDGV.Rows[0].Cells.Count; c++)
                    {
                        varnDGV.Rows[r].Cells[c].Style.ForeColor = Color.DarkGreen;
                        // Even columns (white moves) get Honeydew and odd columns (black moves)
                        // the light square colour.
                        varnDGV.Rows[r].Cells[c].Style.BackColor = c % 2 == 0 ? Color.Honeydew : BOARD_SQUARE_COLOUR_WHITE;
                    }
                }

                // Mark any line we/they play the move from the previous line
                bool[] changed = new bool[varnDGV.Rows[0].Cells.Count];
                for (int r = 0; r < varnDGV.Rows.Count - da; r++)
                {
                    if (varnDGV.Rows[0].Cells.Count > 2)
                    {
                        for (int c = 2; c < varnDGV.Rows[0].Cells.Count; c++)
                        {
                            // Cell c is compared with the same row two columns left, the same move
                            // in the previous line; a line that matches the previous one keeps its
                            // moves hidden until the first row where it differs.
                            if (!changed[c] && varnDGV.Rows[r].Cells[c].Value.ToString() == varnDGV.Rows[r].Cells[c - 2].Value.ToString())
                            {
                                // Hidden by using the back colour as the text colour, or greyed
                                // when Show All Moves is on.
                                varnDGV.Rows[r].Cells[c].Style.ForeColor = vnShowAll ? Color.LightGray : varnDGV.Rows[r].Cells[c].Style.BackColor;
                            }
                            else
                            {
                                changed[c] = true;
                                if (c % 2 == 0) changed[c + 1] = true;
                                else            changed[c - 1] = true;
                            }
                        }
                    }
                }
            }
        }

        private void HighlightVariation()
        {
            string[][] dn = Varn.lines(CurrVarn);
            // vn is read as one row per move number with a white and a black entry, matched
            // against each line's column pair in dn.
            string[][] vn = Posn.ArrMlist(CurrPosn);

            // A position with more move rows than the grid cannot lie on any line, so nothing is
            // selected.
            if (vn.Length <= dn.Length)
            {
                int noo = vn.Length;
                int noCols = dn.Length > 0 ? dn[0].Length : 0;
                int noMvs = noCols / 2;

                // Lines are tried from last to first without stopping, so when several lines share
                // the position the lowest-numbered one ends up in selvar and as the current cell.
                for (int c = noMvs; c > 0; c--)
                {
                    bool found = true;

                    for (int r = 0; r < noo; r++)
                    {
                        if (vn[r][0] != dn[r][c * 2 - 2] || vn[r][1] != dn[r][c * 2 - 1])
                        {
                            found = false;
                            break;
                        }
                    }

                    if (found)
                    {
                        selvar = c - 1;

                        // An empty black cell means the position ends on a white move, so the
                        // white cell of that row is selected instead.
                        if ((String)varnDGV.Rows[noo - 1].Cells[c * 2 - 1].Value == "")
                        {
                            varnDGV.Rows[noo - 1].Cells[c * 2 - 2].Style.SelectionBackColor = BOARD_SQUARE_COLOUR_WHITE_BRIGHT;
                            varnDGV.CurrentCell = varnDGV[c * 2 - 2, noo - 1];
                        }
                        else
                        {
                            varnDGV.Rows[noo - 1].Cells[c * 2 - 1].Style.SelectionBackColor = BOARD_SQUARE_COLOUR_WHITE_BRIGHT;
                            varnDGV.CurrentCell = varnDGV[c * 2 - 1, noo - 1];
                        }
                        
                        varnDGV.Refresh();
                    }
                }
            }
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            if (CurrVarn == null) return;
            // Varn.save returns the text shown to the user.
            string msg = Varn.save(CurrVarn);
            ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show(msg);
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            frmLoad frm = new frmLoad();
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                CurrVarn = Varn.load(frm.nm, frm.isw);
                m_oriWhite = CurrVarn.isw;
                UpdateVariation();
                // With at least one line the board goes to the position stored in brchs[0];
                // otherwise to the start position.
                if (CurrVarn.brchs.Count() > 0)
                {
                    if(vnShowAnal) AddAnal();
                    CurrPosn = CurrVarn.brchs[0];
                }
                else
                {
                    CurrPosn = Posn.st();
                }
                OrientBoard();
                RenderBoard();
                // The text panel is rebuilt and the matching cell selected once the board shows
                // the new position.
                if (CurrVarn.brchs.Count() > 0)
                {
                    LoadAnal();
                    UpdateAnal();
                    HighlightVariation();
                }
            }
        }

        private void varnDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // p is the ply index within the line: row 3, column 5 gives p = 3 * 2 + 1 = 7 and
            // selvar = 2.
            int p = e.RowIndex * 2 + e.ColumnIndex % 2;
            selvar = e.ColumnIndex / 2;

            if (selvar >= 0)
            {
                // A double-click in one of the two analysis rows extends that line with the
                // engine's move instead of moving the board.
                if (vnAnalVisible && e.RowIndex > varnDGV.Rows.Count - 3)
                {
                    CurrVarn = Eng.extlin(CurrVarn, CurrAnls, selvar);
                    UpdateVariation();
                    HighlightVariation();
                    AddAnal();
                    return;
                }
                else
                {                    
                    // The board is rebuilt by replaying the list from Varn.mvl on the start
                    // position, not by stepping from CurrPosn.
                    var mvl = Varn.mvl(CurrVarn, selvar, p);
                    CurrPosn = Posn.DoMoves(mvl,Posn.st());

                    RenderBoard();
                    varnDGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = BOARD_SQUARE_COLOUR_WHITE_BRIGHT;
                    varnDGV.CurrentCell = varnDGV[e.ColumnIndex, e.RowIndex];
                    varnDGV.Refresh();
                }
            }
        }

        private void delToolStripButton_Click(object sender, EventArgs e)
        {
            frmDelete frm = new frmDelete();
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Deletes by the name and side chosen in the dialog; CurrVarn and the grid are
                // left as they are.
                Varn.delete(frm.nm, frm.isw);
                ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("Variation " + frm.nm + " deleted.");
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrVarn == null) return;
            frmSaveAs frm = new frmSaveAs();
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Varn.saveas returns the renamed variation; only the heading is refreshed.
                CurrVarn = Varn.saveas(CurrVarn, frm.nm);
                varnHeaderGroup.ValuesPrimary.Heading = CurrVarn.isw ? CurrVarn.name + " for White" : CurrVarn.name + " for Black";
            }
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            if (CurrVarn == null) return;
            // Prints the grid contents, including the analysis rows when they are visible.
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "Lizard Chess - Variation Report";
            printer.SubTitle = (CurrVarn.isw ? "White - " : "Black - ") + CurrVarn.name;
            printer.PrintRowHeaders = true;
            printer.RowHeaderCellStyle = varnDGV.DefaultCellStyle.Clone();
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = false;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "Lizard Chess";
            printer.FooterSpacing = 15;
            printer.PrintDataGridView(varnDGV);
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrVarn == null) return;
            DGVPrinter printer = new DGVPrinter();
            printer.Title = "Lizard Chess - Variation Report";
            printer.SubTitle = (CurrVarn.isw ? "White - " : "Black - ") + CurrVarn.name;
            printer.PrintRowHeaders = true;
            printer.RowHeaderCellStyle = varnDGV.DefaultCellStyle.Clone();
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = false;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = "Lizard Chess";
            printer.FooterSpacing = 15;
            // Same settings as printToolStripButton_Click, but opens a preview.
            printer.PrintPreviewDataGridView(varnDGV);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void testrunToolStripButton_Click(object sender, EventArgs e)
        {
            // With no open variation frmTest starts without a preset side and name; true here and
            // false in testrunlinToolStripButton_Click tell the test forms which test to run.
            frmTest frm = CurrVarn == null ? new frmTest(true) : new frmTest(CurrVarn.isw, CurrVarn.name, true);
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // DoEvents lets the wait cursor appear before frmRunTest is constructed on the UI
                // thread; the cursor is reset before that form is shown.
                Application.UseWaitCursor = true;
                Application.DoEvents();
                frmRunTest frm2 = new frmRunTest(frm.isw, frm.nm, true);
                Application.UseWaitCursor = false;
                frm2.ShowDialog(this);
            }
        }

        private void testrunlinToolStripButton_Click(object sender, EventArgs e)
        {
            frmTest frm = CurrVarn == null ? new frmTest(false) : new frmTest(CurrVarn.isw, CurrVarn.name, false);
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                Application.UseWaitCursor = true;
                Application.DoEvents();
                frmRunTest frm2 = new frmRunTest(frm.isw, frm.nm, false);
                Application.UseWaitCursor = false;
                frm2.ShowDialog(this);
            }
        }

        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles whether repeated moves are greyed or hidden and recolours the grid in place.
            vnShowAll = !vnShowAll;
            allToolStripMenuItem.Checked = vnShowAll;
            ColourVariation();
            varnDGV.Refresh();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEngOpts frm = new frmEngOpts();
            frm.ShowDialog(this);
        }

        private void analyseToolStripButton_Click(object sender, EventArgs e)
        {
            frmAnal frm = CurrVarn == null ? new frmAnal() : new frmAnal(CurrVarn.isw, CurrVarn.name);
            frm.ShowDialog(this);
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vnShowAnal = !vnShowAnal;
            showToolStripMenuItem.Checked = vnShowAnal;

            // Rows are added only when the grid has columns and removed only when vnAnalVisible
            // says they are present.
            if (vnShowAnal && varnDGV.ColumnCount > 0)
            {
                AddAnal();
            }
            else if (vnAnalVisible)
            {
                RemAnal();
            }
        }

        private void AddAnal()
        {
            // Each call appends two rows, so the grid must hold no analysis rows yet; the callers
            // here rebuild the grid or call RemAnal first.
            if (CurrVarn == null || varnDGV.ColumnCount == 0) return;
            CurrAnls = Eng.getanls(CurrEng, CurrVarn);

            DataGridViewRow depthRow = new DataGridViewRow();

            // First row: for every line, its depth under the white column and its score under the
            // black column.
            foreach (enganl anl in CurrAnls)
            {
                depthRow.Cells.Add(new DataGridViewTextBoxCell() { Value = anl.depth.ToString() });
                depthRow.Cells.Add(new DataGridViewTextBoxCell() { Value = anl.scr.ToString() });
            }

            depthRow.HeaderCell.Value = "d:scr";
            varnDGV.Rows.Add(depthRow);

            DataGridViewRow bestMoveRow = new DataGridViewRow();

            // Second row: bmPGN and rmPGN of each line, in that line's column pair.
            foreach (enganl anl in CurrAnls)
            {
                bestMoveRow.Cells.Add(new DataGridViewTextBoxCell() { Value = anl.bmPGN });
                bestMoveRow.Cells.Add(new DataGridViewTextBoxCell() { Value = anl.rmPGN });
            }

            bestMoveRow.HeaderCell.Value = "best";
            varnDGV.Rows.Add(bestMoveRow);

            varnDGV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);

            // Colour bestmove rows and depth rows

            for (int r = varnDGV.Rows.Count - 2; r < varnDGV.Rows.Count; r++)
            {
                for (int c = 0; c < varnDGV.Rows[0].Cells.Count; c++)
                {
                    // Both rows of a pair are coloured from that pair's score cell, 2 * (c / 2) +
                    // 1: c = 4 reads cell 5. A score starting with '-' or one character long, such
                    // as '-15' or '0', gets Honeydew on DarkGreen; '37' gets OrangeRed on
                    // LightGreen. The grid must have at least as many analysis entries as column
                    // pairs, or this index runs past the row.
                    if (varnDGV.Rows[varnDGV.Rows.Count - 2].Cells[2 * (c / 2) + 1].Value.ToString().StartsWith("-") ||
                        varnDGV.Rows[varnDGV.Rows.Count - 2].Cells[2 * (c / 2) + 1].Value.ToString().Length == 1)
                    {
                        varnDGV.Rows[r].Cells[c].Style.ForeColor = Color.Honeydew;
                        varnDGV.Rows[r].Cells[c].Style.BackColor = Color.DarkGreen;
                    }
                    else
                    {
                        varnDGV.Rows[r].Cells[c].Style.ForeColor = Color.OrangeRed;
                        varnDGV.Rows[r].Cells[c].Style.BackColor = Color.LightGreen;
                    }
                }
            }

            varnDGV.Refresh();

            // The flag is set after UpdateAnal, so ValueChanged events raised by UpdateAnal here
            // do not call it a second time.
            LoadAnal();
            UpdateAnal();
            vnAnalVisible = true;
        }

        private void RemAnal()
        {
            // Assumes the last two rows are the analysis rows; callers check vnAnalVisible first.
            varnDGV.Rows.RemoveAt(varnDGV.Rows.Count - 1);
            varnDGV.Rows.RemoveAt(varnDGV.Rows.Count - 1);
            varnDGV.Refresh();
            vnAnalVisible = false;
        }

        private void LoadEng()
        {
            // Rereading the store is how Reload Analysis Results picks up new data.
            CurrEng = Eng.loadLineStore();
        }

        private void LoadAnal()
        {
            string[] lines = Varn.cur2txt(CurrVarn);
            Microsoft.FSharp.Collections.FSharpList<posn> posns = CurrVarn.brchs;

            CurrBms = new engbm[lines.Length][];

            for (int i = 1; i <= lines.Length; i++)
            {
                // Line i of Varn.cur2txt is paired with brchs[i - 1]; indexing an F# list walks
                // from its head, so each lookup takes time in proportion to i.
                CurrBms[i - 1] = Eng.strmvl2bms(CurrEng, lines[i - 1], posns[i - 1]);
            }
        }

        private void UpdateAnal()
        {
            int minno = 99;
            int maxno = -1;
            // Rewrites the whole panel on each call: the bold heading, then one regular line per
            // line number in the ln0 to lnn range.
            Analrtb.Clear();

            Font fFamily = new Font("Tahoma", 8, FontStyle.Bold);
            Font rFamily = new Font("Tahoma", 8, FontStyle.Regular);
            
            Analrtb.SelectionFont = fFamily;
            Analrtb.SelectionColor = Color.DarkGreen;
            Analrtb.SelectedText = "Missing Best Moves by Line" + Environment.NewLine;

            for (int i = 0; i < CurrBms.Length; i++)
            {
                // The spin box values are 1-based line numbers, compared with i + 1.
                if ((i + 1) >= ln0NumericUpDown.Value && (i + 1) <= lnnNumericUpDown.Value)
                {
                    engbm[] ebms = CurrBms[i];

                    string line = (i + 1).ToString() + ".";

                    for (int j = 0; j < ebms.Length; j++)
                    {
                        // minno and maxno span the move numbers of every entry in the shown lines,
                        // taken before the side and move filters; 99 and -1 mean none seen.
                        if (ebms[j].bnum < minno) { minno = ebms[j].bnum; }
                        if (ebms[j].bnum > maxno) { maxno = ebms[j].bnum; }

                        // Both boxes checked keeps every entry, B alone keeps entries with bisw
                        // false, W alone those with bisw true, and neither keeps none.
                        if ((bCheckBox.Checked && wCheckBox.Checked) || (bCheckBox.Checked && !ebms[j].bisw) || (wCheckBox.Checked && ebms[j].bisw))
                        {
                            if (ebms[j].bnum >= mv0NumericUpDown.Value && ebms[j].bnum <= mvnNumericUpDown.Value)
                            {
                                if (scrCheckBox.Checked)
                                {
                                    line = line + " " + ebms[j].bstr + "(" + ebms[j].bscr.ToString() + ")";
                                }
                                else
                                {
                                    line = line + " " + ebms[j].bstr;
                                }
                            }
                        }
                    }

                    Analrtb.SelectionFont = rFamily;
                    Analrtb.SelectionColor = Color.Black;
                    Analrtb.SelectedText = line + Environment.NewLine;
                }
            }

            // Ranges only narrow: with moves 3 to 12 found and the boxes at 1 and 50, mv0 becomes
            // 3 and mvn 12, and lnn drops to the line count; nothing here widens them again. Each
            // change raises ValueChanged, which reruns UpdateAnal when vnAnalVisible is true.
            if (minno != 99 && minno > mv0NumericUpDown.Value) mv0NumericUpDown.Value = minno;
            if (maxno != -1 && maxno < mvnNumericUpDown.Value) mvnNumericUpDown.Value = maxno;
            if (CurrBms.Length < lnnNumericUpDown.Value && CurrBms.Length > 0) lnnNumericUpDown.Value = CurrBms.Length;
        }

        private void reldtoolStripButton_Click(object sender, EventArgs e)
        {
            // The store is reread and the analysis rows rebuilt from it; AddAnal returns early
            // when no variation is open.
            LoadEng();
            if (vnAnalVisible)
            {
                RemAnal();
            }
            AddAnal();
        }

        private void delLinetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // selvar is zero-based, so the prompt shows selvar + 1; it deletes the line last
            // chosen by a click, a right-click, navigation or HighlightVariation.
            if (ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("Do you want to delete line " + (selvar+1) + " ?", "Delete Line", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                CurrVarn = Varn.del(CurrVarn, selvar);
                UpdateVariation();
                HighlightVariation();
                if (vnShowAnal) AddAnal();
            }
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is looked up beside the executable.
            Help.ShowHelp(this.Parent, Path.Combine(Application.StartupPath, "LizardChess.chm"));
        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelpIndex(this.Parent, Path.Combine(Application.StartupPath, "LizardChess.chm"));
        }

        private void testoptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTestOpts frm = new frmTestOpts();
            frm.ShowDialog(this);
        }

        private void varnDGV_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right button clicked ...
                selvar = e.ColumnIndex / 2;
                varnContextMenu.Show(sender);
            }
        }

        private void resultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTestRes frm = new frmTestRes(true);
            frm.ShowDialog(this);
        }

        private void resultslinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTestRes frm = new frmTestRes(false);
            frm.ShowDialog(this);
        }

        private void extToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses CurrAnls from the last AddAnal, so it runs only while the analysis rows are
            // shown.
            if (vnAnalVisible)
            {
                CurrVarn = Eng.extlin(CurrVarn, CurrAnls, selvar);
                UpdateVariation();
                HighlightVariation();
                AddAnal();
            }
        }

        private void extallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (vnAnalVisible)
            {
                // Same as Extend Line, but for every line at once.
                CurrVarn = Eng.extall(CurrVarn, CurrAnls);
                UpdateVariation();
                HighlightVariation();
                AddAnal();
            }
        }

        private void dalvirenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a web page through the shell's default handler.
            Process.Start("http://www.dalviren.example/");
        }

        private void arcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.arc-trust.org/");
        }

        private void homeButton_Click(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0)
            {
                // Ply 0 of the current line is the white cell in row 0 of its column pair.
                int ci = selvar * 2;
                int ri = 0;
                
                var mvl = Varn.mvl(CurrVarn, selvar, 0);
                CurrPosn = Posn.DoMoves(mvl, Posn.st());

                RenderBoard();
                varnDGV.Rows[ri].Cells[ci].Style.SelectionBackColor = BOARD_SQUARE_COLOUR_WHITE_BRIGHT;
                varnDGV.CurrentCell = varnDGV[ci, ri];
                varnDGV.Refresh();
            }
        }

        private void prevButton_Click(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0)
            {
                int ci = varnDGV.CurrentCell.ColumnIndex;
                int ri = varnDGV.CurrentCell.RowIndex;
                selvar = ci / 2;
                int p = ri * 2 + ci % 2;

                // p = 0 is the first white move, so there is no earlier cell; column 3, row 2 (p =
                // 5) steps to column 2, row 2 (p = 4), and column 2, row 2 (p = 4) steps to column
                // 3, row 1 (p = 3).
                if (p != 0)
                {
                    if (ci % 2 == 0)
                    {
                        ci++;
                        ri--;
                    }
                    else
                    {
                        ci--;
                    }

                    p = ri * 2 + ci % 2;

                    var mvl = Varn.mvl(CurrVarn, selvar, p);
                    CurrPosn = Posn.DoMoves(mvl, Posn.st());

                    RenderBoard();
                    varnDGV.Rows[ri].Cells[ci].Style.SelectionBackColor = BOARD_SQUARE_COLOUR_WHITE_BRIGHT;
                    varnDGV.CurrentCell = varnDGV[ci, ri];
                    varnDGV.Refresh();
                }

            }
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0)
            {
                int ci = varnDGV.CurrentCell.ColumnIndex;
                int ri = varnDGV.CurrentCell.RowIndex;
                selvar = ci / 2;
                int p = ri * 2 + ci % 2;

                // Stops once p reaches one less than the Mhst count of brchs[selvar]; column 2,
                // row 1 (p = 2) steps to column 3, row 1 (p = 3), which steps to column 2, row 2
                // (p = 4).
                if (p < CurrVarn.brchs[selvar].Mhst.Count() - 1)
                {
                    if (ci % 2 == 1)
                    {
                        ci--;
                        ri++;
                    }
                    else
                    {
                        ci++;
                    }

                    p = ri * 2 + ci % 2;

                    var mvl = Varn.mvl(CurrVarn, selvar, p);
                    CurrPosn = Posn.DoMoves(mvl, Posn.st());

                    RenderBoard();
                    varnDGV.Rows[ri].Cells[ci].Style.SelectionBackColor = BOARD_SQUARE_COLOUR_WHITE_BRIGHT;
                    varnDGV.CurrentCell = varnDGV[ci, ri];
                    varnDGV.Refresh();
                }
            }
        }

        private void endButton_Click(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0)
            {
                // Jumps to the position stored for the line and lets HighlightVariation find and
                // select its cell.
                CurrPosn = CurrVarn.brchs[selvar];
                RenderBoard();
                HighlightVariation();
            }
        }

        private void prevLineButton_Click(object sender, EventArgs e)
        {
            // Moves between lines, bounded by 0 and the last index of brchs, and shows each line's
            // stored position.
            if (varnDGV.RowCount > 0 && selvar > 0)
            {
                selvar--;
                CurrPosn = CurrVarn.brchs[selvar];
                RenderBoard();
                HighlightVariation();
            }
        }

        private void nextLineButton_Click(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0 && selvar < CurrVarn.brchs.Count() - 1)
            {
                selvar++;
                CurrPosn = CurrVarn.brchs[selvar];
                RenderBoard();
                HighlightVariation();
            }
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form first; Home, Up, Down and End move
            // along the current line, and Left and Right switch lines.
            if (e.KeyCode == Keys.Home)
            {
                e.Handled = true;
                homeButton_Click(sender, e);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                prevButton_Click(sender, e);
            }

            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                nextButton_Click(sender, e);
            }

            if (e.KeyCode == Keys.End)
            {
                e.Handled = true;
                endButton_Click(sender, e);
            }

            if (e.KeyCode == Keys.Left)
            {
                e.Handled = true;
                prevLineButton_Click(sender, e);
            }

            if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                nextLineButton_Click(sender, e);
            }
        }

        private void kryptonHeaderGroup3_CollapsedChanged(object sender, EventArgs e)
        {
            // The edge line shows only while the header group is open; the text box is re-docked
            // and brought to the front so it fills the space left.
            kryptonBorderEdge1.Visible = !kryptonHeaderGroup3.Collapsed;
            Analrtb.Dock = DockStyle.Fill;
            Analrtb.BringToFront();
        }

        private void wCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each filter control redraws the panel only while the analysis rows are shown, since
            // LoadAnal has run by then.
            if (vnAnalVisible)
            {
                UpdateAnal();
            }
        }

        private void bCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (vnAnalVisible)
            {
                UpdateAnal();
            }
        }

        private void mv0NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (vnAnalVisible)
            {
                UpdateAnal();
            }
        }

        private void mvnNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (vnAnalVisible)
            {
                UpdateAnal();
            }
        }

        private void ln0NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (vnAnalVisible)
            {
                UpdateAnal();
            }
        }

        private void lnnNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (vnAnalVisible)
            {
                UpdateAnal();
            }
        }

        private void scrCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (vnAnalVisible)
            {
                UpdateAnal();
            }
        }

        private void anlallvCommand_Execute(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0)
            {
                bool isw = CurrVarn.isw;
                string nm = CurrVarn.name;

                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LizardChessEng.exe");
                // Arguments are the side letter, the name in double quotes with each inner quote
                // written as a backslash and a quote, and ALL; a White variation named Main gives:
                // W "Main" ALL.
                myProcess.StartInfo.Arguments = (isw ? "W" : "B") + " " + "\"" + nm.Replace("\"", "\\\"") + "\"" + " " + "ALL";
                // Start returns at once; this form does not wait for the engine process to finish.
                myProcess.Start();
            }
        }

        private void anlvCommand_Execute(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0)
            {
                bool isw = CurrVarn.isw;
                string nm = CurrVarn.name;

                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LizardChessEng.exe");
                // Same launch with END in place of ALL.
                myProcess.StartInfo.Arguments = (isw ? "W" : "B") + " " + "\"" + nm.Replace("\"", "\\\"") + "\"" + " " + "END";
                myProcess.Start();
            }
        }

        private void anlallCommand_Execute(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0)
            {
                bool isw = CurrVarn.isw;
                string nm = CurrVarn.name;

                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LizardChessEng.exe");
                myProcess.StartInfo.Arguments = (isw ? "W" : "B") + " " + "\"" + nm.Replace("\"", "\\\"") + "\"" + " " + "ALL" +" " + selvar;
                myProcess.Start();
            }
        }

        private void anlCommand_Execute(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0)
            {
                bool isw = CurrVarn.isw;
                string nm = CurrVarn.name;

                System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                myProcess.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LizardChessEng.exe");
                myProcess.StartInfo.Arguments = (isw ? "W" : "B") + " " + "\"" + nm.Replace("\"", "\\\"") + "\"" + " " + "END" + " " + selvar;
                myProcess.Start();
            }
        }
        
        private void pgnCommand_Execute(object sender, EventArgs e)
        {
            if (varnDGV.RowCount > 0)
            {
                // Converts the selected line's stored position to PGN with Varn.psn2pgn and
                // replaces the clipboard text with it.
                string pgn = Varn.psn2pgn(CurrVarn.brchs[selvar]);
                Clipboard.SetText(pgn);
            }
        }
    }
}
