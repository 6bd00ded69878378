/*
 * Checks LizardChessLib's rules for move generation, DoMove, SAN and UCI conversion, castling, en
 * passant, promotion, pins and perft node counts. Positions come from a small FEN parser that
 * builds posn directly, or from Posn.st(). Play replays UCI moves through fromUci and DoMove.
 * Legal and Perft ask allMoves whether a move exists and how many leaf positions a depth reaches.
 * Squares are numbered 0 for a1 up to 63 for h8.
 */
using System;
using System.Linq;
using LizardChessLib;
using Microsoft.FSharp.Collections;
using Xunit;

namespace LizardChess.Tests
{
    /// <summary>
    /// The chess rules of LizardChessLib: Posn and Mov.
    /// </summary>
    public class PosnTests
    {
        /// <summary>
        /// Used both for the UCI round trip over every legal move and as a perft position with
        /// 97862 nodes at depth 3.
        /// </summary>
        const string Kiwi = "r3k2r/p1ppqpb1/bn2pnp1/3PN3/1p2P3/2N2Q1p/PPPBBPPP/R3K2R w KQkq -";
        /// <summary>
        /// Only kings and rooks, with all four castling rights, so castling depends only on the
        /// moves played first.
        /// </summary>
        const string Castle = "r3k2r/8/8/8/8/8/8/R3K2R w KQkq -";

        /// <summary>
        /// A position from FEN ("start" for Posn.st()); White's pieces get Pcs 0..15, Black's 16..31.
        /// </summary>
        static posn Fen(string fen)
        {
            if (fen == "start") return Posn.st();
            string[] f = fen.Split(' ');
            int[] sqs = Enumerable.Repeat(-1, 64).ToArray();
            piece[] pcs = new piece[32];
            // FEN lists rank 8 first, so parsing starts at square 56 (a8). White pieces take
            // indices from 0 and Black from 16.
            int w = 0, b = 16, sq = 56;
            foreach (char c in f[0])
            {
                // After a full rank, sq sits 8 past that rank's a-file, so 16 back reaches the
                // next lower rank. For example, after rank 8 sq is 64, and 64 - 16 = 48 is a7.
                if (c == '/') sq -= 16;
                else if (char.IsDigit(c)) sq += c - '0';
                else
                {
                    bool white = char.IsUpper(c);
                    int i = white ? w++ : b++;
                    // The cast uses the letter's position in "bknpqr", so pcType's values must
                    // follow that order.
                    pcs[i] = new piece(white, (pcType)"bknpqr".IndexOf(char.ToLower(c)));
                    sqs[sq++] = i;
                }
            }
            // Unused slots get pawns of the slot's colour so no entry is null; no square refers to
            // them.
            for (int i = 0; i < 32; i++) if (pcs[i] == null) pcs[i] = new piece(i < 16, pcType.Pawn);
            // A target such as "c6" gives (6 - 1) * 8 + 2 = 42. "-" gives -1.
            int ep = f[3] == "-" ? -1 : (f[3][1] - '1') * 8 + f[3][0] - 'a';
            return new posn(sqs, pcs, f[1] == "w", FSharpList<move>.Empty,
                f[2].Contains("K"), f[2].Contains("Q"), f[2].Contains("k"), f[2].Contains("q"), ep);
        }

        /// <summary>
        /// The position after the UCI moves (space separated) from the FEN.
        /// </summary>
        static posn Play(string fen, string ucis) =>
            ucis.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Aggregate(Fen(fen), (p, s) => Posn.DoMove(Posn.fromUci(s, p), p));

        /// <summary>
        /// Compares UCI text, so a promotion must match its piece letter too.
        /// </summary>
        static bool Legal(posn p, string uci) => Posn.allMoves(p).Any(m => Posn.toUci(m) == uci);

        /// <summary>
        /// Counts leaf positions; depth 1 counts the moves without playing them. From the start,
        /// depth 3 gives 8902.
        /// </summary>
        static long Perft(posn p, int d) =>
            d == 1 ? Posn.allMoves(p).Length : Posn.allMoves(p).Sum(m => Perft(Posn.DoMove(m, p), d - 1));

        [Fact]
        public void StartPositionHasTwentyMoves()
        {
            posn p = Posn.st();
            Assert.True(p.IsWhite);
            Assert.Equal(0, p.Mhst.Length);
            Assert.Equal(20, Posn.allMoves(p).Length);
            // Square 1 is b1, whose knight has two moves. Square 52 is e7, a Black pawn that
            // cannot move with White to move.
            Assert.Equal(2, Posn.GenerateLegalMoves(p.Sqs[1], p).Count);
            Assert.Empty(Posn.GenerateLegalMoves(p.Sqs[52], p));
        }

        [Fact]
        public void DoMoveLeavesOldPosnAndRecordsSan()
        {
            posn p0 = Posn.st();
            move m = Posn.fromUci("e2e4", p0);
            posn p1 = Posn.DoMove(m, p0);
            // DoMove returns a new posn: p0 still has the pawn on e2 (12), e4 (28) empty and no
            // history.
            Assert.Equal(m.mvPiece, p0.Sqs[12]);
            Assert.Equal(-1, p0.Sqs[28]);
            Assert.Equal(0, p0.Mhst.Length);
            Assert.True(p0.IsWhite);
            Assert.Equal(m.mvPiece, p1.Sqs[28]);
            Assert.Equal(-1, p1.Sqs[12]);
            Assert.False(p1.IsWhite);
            Assert.Equal(1, p1.Mhst.Length);
            Assert.Equal("e4", p1.Mhst[0].mvSan);
            Assert.Equal(12, p1.Mhst[0].From);
            Assert.Equal(28, p1.Mhst[0].To);
            Assert.True(Mov.Isw(m));
            Assert.False(Mov.Isw(Posn.fromUci("e7e5", p1)));
        }

        [Fact]
        public void DoMovesReplaysALineOldestFirst()
        {
            posn p = Play("start", "e2e4 e7e5 g1f3");
            // Mhst holds the newest move first, so it is reversed to replay the line oldest first.
            posn q = Posn.DoMoves(ListModule.Reverse(p.Mhst), Posn.st());
            Assert.Equal(p.Sqs, q.Sqs);
            Assert.Equal(new[] { "Nf3", "e5", "e4" }, q.Mhst.Select(m => m.mvSan));
        }

        [Theory]
        [InlineData(2, 1)]   // White bishop c1
        [InlineData(60, 2)]  // Black king e8
        [InlineData(57, 4)]  // Black knight b8
        [InlineData(12, 7)]  // White pawn e2
        [InlineData(3, 9)]   // White queen d1
        [InlineData(63, 10)] // Black rook h8
        public void ImageIndexFollowsImgPieces(int sq, int idx)
        {
            posn p = Posn.st();
            Assert.Equal(idx, Posn.imageIndex(p.Sqs[sq], p));
        }

        [Fact]
        public void ArrMlistRowsPerMoveNumber()
        {
            Assert.Empty(Posn.ArrMlist(Posn.st()));
            string[][] rows = Posn.ArrMlist(Play("start", "e2e4 e7e5 g1f3"));
            // Each row pairs White's and Black's SAN for one move number; the last row is padded
            // with "" when White moved last.
            Assert.Equal(new[] { new[] { "e4", "e5" }, new[] { "Nf3", "" } }, rows);
        }

        [Fact]
        public void UciRoundTrip()
        {
            posn k = Fen(Kiwi);
            // Every legal move of the Kiwi position survives toUci then fromUci.
            foreach (move m in Posn.allMoves(k))
                Assert.Equal(m, Posn.fromUci(Posn.toUci(m), k));
            Assert.Equal(oMoveName.CastleKingSide, Posn.fromUci("e1g1", k).mvName);
            posn p = Fen("8/4P3/8/8/8/8/8/k3K3 w - -");
            Assert.Equal(oMoveName.PawnPromotionQueen, Posn.fromUci("e7e8q", p).mvName);
            Assert.Equal("e7e8n", Posn.toUci(Posn.fromUci("e7e8n", p)));
            // An illegal UCI move makes fromUci throw.
            Assert.ThrowsAny<Exception>(() => Posn.fromUci("e2e5", Posn.st()));
        }

        [Theory]
        [InlineData(Castle, "", "e1g1", true)]
        [InlineData(Castle, "", "e1c1", true)]
        [InlineData("5r1k/8/8/8/8/8/8/R3K2R w KQ -", "", "e1g1", false)]  // through check
        [InlineData("6rk/8/8/8/8/8/8/R3K2R w KQ -", "", "e1g1", false)]   // into check
        [InlineData("4r2k/8/8/8/8/8/8/R3K2R w KQ -", "", "e1c1", false)]  // out of check
        [InlineData("1r5k/8/8/8/8/8/8/R3K2R w KQ -", "", "e1c1", true)]   // b1 attacked is no bar
        [InlineData("4k3/8/8/8/8/8/8/RN2K2R w KQ -", "", "e1c1", false)]  // blocked
        [InlineData(Castle, "h1h2 a8a7 h2h1 a7a8", "e1g1", false)]        // rook moved
        [InlineData(Castle, "h1h2 a8a7 h2h1 a7a8", "e1c1", true)]
        [InlineData(Castle, "e1e2 e8e7 e2e1 e7e8", "e1c1", false)]        // king moved
        [InlineData("r3k2r/8/8/8/8/8/1B6/R3K2R w KQkq -", "b2h8", "e8g8", false)] // rook taken
        [InlineData("r3k2r/8/8/8/8/8/1B6/R3K2R w KQkq -", "b2h8", "e8c8", true)]
        public void CastlingRights(string fen, string ucis, string castle, bool legal)
        {
            // The castling moves are checked after the moves in ucis. A rook that leaves and
            // returns still loses its side's right, and capturing the h8 rook takes only Black's
            // kingside right.
            Assert.Equal(legal, Legal(Play(fen, ucis), castle));
        }

        [Fact]
        public void EnPassantOnlyRightAfterTheDoubleStep()
        {
            posn p = Play("start", "e2e4 a7a6 e4e5 d7d5");
            move m = Posn.fromUci("e5d6", p);
            // d7d5 was a double step, so e5d6 is the en passant capture.
            Assert.Equal(oMoveName.EnPassent, m.mvName);
            posn q = Posn.DoMove(m, p);
            // The captured pawn on d5 (35) leaves the board, not just the pawn's path.
            Assert.Equal(-1, q.Sqs[35]);
            Assert.Equal("exd6", q.Mhst[0].mvSan);
            Assert.False(Legal(Play("start", "e2e4 a7a6 e4e5 d7d5 h2h3 h7h6"), "e5d6"));
            // The same squares reached by two single steps (d7d6, d6d5) give no en passant.
            Assert.False(Legal(Play("start", "e2e4 d7d6 e4e5 a7a6 h2h3 d6d5"), "e5d6"));
        }

        [Fact]
        public void PromotionIsFourMovesAndMakesThePiece()
        {
            posn p = Fen("8/4P3/8/8/8/8/8/k3K3 w - -");
            var ms = Posn.GenerateLegalMoves(p.Sqs[52], p);
            // All four promotions go to e8 (60) and are told apart only by mvName.
            Assert.All(ms, m => Assert.Equal(60, m.To));
            Assert.Equal(new[] { oMoveName.PawnPromotionQueen, oMoveName.PawnPromotionRook, oMoveName.PawnPromotionBishop, oMoveName.PawnPromotionKnight },
                ms.Select(m => m.mvName).OrderBy(n => n).ToArray());
            posn q = Posn.DoMove(ms.First(m => m.mvName == oMoveName.PawnPromotionKnight), p);
            Assert.Equal(pcType.Knight, q.Pcs[q.Sqs[60]].pcType);
            // The original position still has a pawn on e7 after the knight promotion is played
            // from it.
            Assert.Equal(pcType.Pawn, p.Pcs[p.Sqs[52]].pcType);
            Assert.Equal("e8=N", q.Mhst[0].mvSan);
        }

        [Theory]
        [InlineData("4k3/4r3/8/8/8/8/4N3/4K3 w - -", 12, 0)]  // pinned knight
        [InlineData("4k3/4r3/8/8/8/8/4R3/4K3 w - -", 12, 5)]  // pinned rook moves along the pin
        [InlineData("8/8/8/KPp4r/8/8/8/7k w - c6", 33, 1)]    // en passant would expose the king
        [InlineData("4k3/4r3/8/8/8/8/R7/4K3 w - -", -1, 5)]   // check: king steps or a block
        [InlineData("4k3/4r3/8/8/8/8/4K3/8 w - -", -1, 6)]    // not back along the checking line
        public void PinsAndEvasions(string fen, int sq, int count)
        {
            posn p = Fen(fen);
            // A negative square counts every legal move, which is used for the check cases.
            // Otherwise only the piece on that square is counted. In the en passant case, b5xc6
            // would clear both pawns from rank 5 and expose the a5 king to the h5 rook, leaving
            // only b6.
            Assert.Equal(count, sq < 0 ? Posn.allMoves(p).Length : Posn.GenerateLegalMoves(p.Sqs[sq], p).Count);
        }

        [Theory]
        [InlineData("k7/8/8/8/8/8/8/1N2KN2 w - -", "b1d2", "Nbd2")]
        [InlineData("k7/8/8/8/4R3/8/8/4R2K w - -", "e1e2", "R1e2")]
        [InlineData("1k6/8/8/8/4Q2Q/K7/8/7Q w - -", "h4e1", "Qh4e1")]
        [InlineData("k7/8/8/8/8/8/8/1N2KN1r w - -", "b1d2", "Nd2")]     // the other knight is pinned
        [InlineData("start", "e2e4 f7f5 d1h5", "Qh5+")]
        [InlineData("start", "e2e4 e7e5 f1c4 b8c6 d1h5 g8f6 h5f7", "Qxf7#")]
        [InlineData("3r4/4P3/8/8/7k/8/8/K7 w - -", "e7d8q", "exd8=Q+")]
        [InlineData("5k2/8/8/8/8/8/8/4K2R w K -", "e1g1", "O-O+")]
        [InlineData(Castle, "e1c1", "O-O-O")]
        [InlineData("k7/8/8/1Q6/8/8/8/K7 w - -", "b5b6", "Qb6")]        // stalemate is no mate
        public void San(string fen, string ucis, string san)
        {
            // Mhst[0] is the last move played, whose SAN carries any disambiguation, check or mate
            // sign.
            Assert.Equal(san, Play(fen, ucis).Mhst[0].mvSan);
        }

        [Theory]
        [InlineData("start", 3, 8902)]
        [InlineData(Kiwi, 3, 97862)]
        [InlineData("8/2p5/3p4/KP5r/1R3p1k/8/4P1P1/8 w - -", 3, 2812)]
        [InlineData("r3k2r/Pppp1ppp/1b3nbN/nP6/BBP1P3/q4N2/Pp1P2PP/R2Q1RK1 w kq -", 3, 9467)]
        public void PerftCounts(string fen, int depth, long nodes)
        {
            // Each count is the known perft node total for that position at depth 3.
            Assert.Equal(nodes, Perft(Fen(fen), depth));
        }
    }
}
