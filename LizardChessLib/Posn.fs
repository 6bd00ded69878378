namespace LizardChessLib

open System.Collections.Generic

/// Whose move a move is.
module Mov =
    let Isw (m : move) : bool = failwith "todo"

/// The chess rules.
module Posn =
    let st () : posn = failwith "todo"
    let GenerateLegalMoves (pi : int, p : posn) : List<move> = failwith "todo"
    let DoMove (m : move, p : posn) : posn = failwith "todo"
    let DoMoves (mvs : move list, p : posn) : posn = failwith "todo"
    let imageIndex (pi : int, p : posn) : int = failwith "todo"
    let ArrMlist (p : posn) : string [] [] = failwith "todo"
