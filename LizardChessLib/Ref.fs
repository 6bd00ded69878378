namespace LizardChessLib

/// Board references: squares are numbered rank*8 + file (a1 = 0, h8 = 63).
module Ref =
    /// File letters.
    let fs = [| "a"; "b"; "c"; "d"; "e"; "f"; "g"; "h" |]
    /// File (0..7) of each square.
    let fi = Array.init 64 (fun sq -> sq % 8)
    /// Rank (0..7) of each square.
    let ri = Array.init 64 (fun sq -> sq / 8)
