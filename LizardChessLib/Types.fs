namespace LizardChessLib

/// The kind of a move; PawnPromotion* are the four moves of one promotion.
type oMoveName =
    | NullMove = 0
    | Standard = 1
    | CastleKingSide = 2
    | CastleQueenSide = 3
    | EnPassent = 4
    | PawnPromotionQueen = 5
    | PawnPromotionRook = 6
    | PawnPromotionBishop = 7
    | PawnPromotionKnight = 8

/// Piece kinds, in the order of imgPieces and the cursors.
type pcType =
    | Bishop = 0
    | King = 1
    | Knight = 2
    | Pawn = 3
    | Queen = 4
    | Rook = 5

type piece =
    { pcIsWhite : bool
      pcType : pcType }

/// A move; mvPiece is the index in Pcs of the piece that moves, mvSan its SAN once played.
type move =
    { From : int
      To : int
      mvName : oMoveName
      mvPiece : int
      mvSan : string }

/// A position: Sqs holds -1 or the index in Pcs of the piece on each square (rank*8 + file);
/// Pcs keeps captured pieces, so indices stay fixed: White's are 0..15, Black's 16..31;
/// Mhst is the moves played, latest first; CastleWK..CastleBQ the castling rights; EpSq the
/// en passant target square or -1.
type posn =
    { Sqs : int []
      Pcs : piece []
      IsWhite : bool
      Mhst : move list
      CastleWK : bool
      CastleWQ : bool
      CastleBK : bool
      CastleBQ : bool
      EpSq : int }

/// A variation: a named repertoire for White or Black, brchs the final position of each line.
type varn =
    { name : string
      isw : bool
      brchs : posn list }

/// Engine settings.
type eng =
    { engine : string
      mindepth : int
      maxdepth : int
      log : bool }

/// The engine analysis of a line's final position.
type enganl =
    { depth : int
      scr : int
      bmPGN : string
      rmPGN : string }

/// A best move that differs from the move the line plays.
type engbm =
    { bnum : int
      bisw : bool
      bstr : string
      bscr : int }
