namespace LizardChessLib

open System
open System.Collections.Generic

/// Whose move a move is.
module Mov =
    /// White's pieces are Pcs 0..15, Black's 16..31 (see Posn.st), so the moving piece tells.
    let Isw (m : move) : bool = m.mvPiece < 16

/// The chess rules.
module Posn =
    let private knightD = [ (1, 2); (2, 1); (2, -1); (1, -2); (-1, -2); (-2, -1); (-2, 1); (-1, 2) ]
    let private rookD = [ (1, 0); (-1, 0); (0, 1); (0, -1) ]
    let private bishopD = [ (1, 1); (1, -1); (-1, 1); (-1, -1) ]
    let private kingD = rookD @ bishopD
    /// The four promotion moves and the piece each makes.
    let private promos =
        [ oMoveName.PawnPromotionQueen, pcType.Queen; oMoveName.PawnPromotionRook, pcType.Rook
          oMoveName.PawnPromotionBishop, pcType.Bishop; oMoveName.PawnPromotionKnight, pcType.Knight ]
    /// SAN letter of a piece kind (the letters follow the enum order).
    let private letter (t : pcType) = string "BKNPQR".[int t]
    /// Square name, e.g. e4.
    let private sqn sq = Ref.fs.[Ref.fi.[sq]] + string (Ref.ri.[sq] + 1)

    /// The square df files and dr ranks away from sq, or -1 off the board.
    let private off sq (df, dr) =
        let f, r = Ref.fi.[sq] + df, Ref.ri.[sq] + dr
        if f >= 0 && f < 8 && r >= 0 && r < 8 then r * 8 + f else -1

    /// Whether sq is attacked by a piece of colour w.
    let private attacked (p : posn) sq w =
        let is s ts = s >= 0 && p.Sqs.[s] <> -1 && (let pc = p.Pcs.[p.Sqs.[s]] in pc.pcIsWhite = w && List.contains pc.pcType ts)
        let rec ray s d = let t = off s d in if t < 0 || p.Sqs.[t] <> -1 then t else ray t d
        let pd = if w then -1 else 1
        List.exists (fun d -> is (off sq d) [ pcType.Knight ]) knightD
        || List.exists (fun d -> is (off sq d) [ pcType.King ]) kingD
        || List.exists (fun d -> is (off sq d) [ pcType.Pawn ]) [ (-1, pd); (1, pd) ]
        || List.exists (fun d -> is (ray sq d) [ pcType.Rook; pcType.Queen ]) rookD
        || List.exists (fun d -> is (ray sq d) [ pcType.Bishop; pcType.Queen ]) bishopD

    /// Whether the king of colour w is in check.
    let private inCheck (p : posn) w =
        let k = p.Sqs |> Array.findIndex (fun i -> i <> -1 && p.Pcs.[i].pcIsWhite = w && p.Pcs.[i].pcType = pcType.King)
        attacked p k (not w)

    /// The position after m, with m (no SAN yet) on top of Mhst.
    let private play (m : move) (p : posn) =
        let sqs = Array.copy p.Sqs
        let pc = p.Pcs.[m.mvPiece]
        sqs.[m.To] <- m.mvPiece
        sqs.[m.From] <- -1
        match m.mvName with
        | oMoveName.EnPassent -> sqs.[m.To + (if pc.pcIsWhite then -8 else 8)] <- -1
        | oMoveName.CastleKingSide -> sqs.[m.From + 1] <- sqs.[m.From + 3]; sqs.[m.From + 3] <- -1
        | oMoveName.CastleQueenSide -> sqs.[m.From - 1] <- sqs.[m.From - 4]; sqs.[m.From - 4] <- -1
        | _ -> ()
        let pcs =
            match List.tryFind (fun (n, _) -> n = m.mvName) promos with
            | Some (_, t) -> let a = Array.copy p.Pcs in a.[m.mvPiece] <- { pc with pcType = t }; a
            | None -> p.Pcs
        // A right is lost when the king or that rook leaves its square or something lands there.
        let keeps sq = m.From <> sq && m.To <> sq
        { Sqs = sqs; Pcs = pcs; IsWhite = not p.IsWhite; Mhst = m :: p.Mhst
          CastleWK = p.CastleWK && keeps 4 && keeps 7
          CastleWQ = p.CastleWQ && keeps 4 && keeps 0
          CastleBK = p.CastleBK && keeps 60 && keeps 63
          CastleBQ = p.CastleBQ && keeps 60 && keeps 56
          EpSq = if pc.pcType = pcType.Pawn && abs (m.To - m.From) = 16 then (m.From + m.To) / 2 else -1 }

    /// The moves of piece pi by how it moves, before the own king's safety is checked.
    let private pseudo pi (p : posn) =
        let sq = Array.IndexOf(p.Sqs, pi)
        let w = p.Pcs.[pi].pcIsWhite
        let mv t n = { From = sq; To = t; mvName = n; mvPiece = pi; mvSan = "" }
        let free t = t >= 0 && p.Sqs.[t] = -1
        let enemy t = t >= 0 && p.Sqs.[t] <> -1 && p.Pcs.[p.Sqs.[t]].pcIsWhite <> w
        let std ts = List.map (fun t -> mv t oMoveName.Standard) ts
        let steps ds = ds |> List.map (off sq) |> List.filter (fun t -> free t || enemy t) |> std
        let rec ray s d = let t = off s d in if free t then t :: ray t d elif enemy t then [ t ] else []
        let slides ds = ds |> List.collect (ray sq) |> std
        match p.Pcs.[pi].pcType with
        | pcType.Pawn ->
            let dr = if w then 1 else -1
            let one, two = off sq (0, dr), off sq (0, 2 * dr)
            let fwd = if not (free one) then [] elif Ref.ri.[sq] = (if w then 1 else 6) && free two then [ one; two ] else [ one ]
            let diag = [ off sq (-1, dr); off sq (1, dr) ] |> List.filter (fun t -> t >= 0)
            (fwd @ List.filter enemy diag
             |> List.collect (fun t -> if Ref.ri.[t] % 7 = 0 then List.map (fun (n, _) -> mv t n) promos else [ mv t oMoveName.Standard ]))
            @ (diag |> List.filter ((=) p.EpSq) |> List.map (fun t -> mv t oMoveName.EnPassent))
        | pcType.Knight -> steps knightD
        | pcType.Bishop -> slides bishopD
        | pcType.Rook -> slides rookD
        | pcType.Queen -> slides kingD
        | _ ->
            // Castling: the right kept, the squares between empty, the king not in or passing through
            // check (the target square is checked with every other move).
            let ks, qs = if w then p.CastleWK, p.CastleWQ else p.CastleBK, p.CastleBQ
            let can right between pass = right && List.forall (fun d -> free (sq + d)) between && not (List.exists (fun d -> attacked p (sq + d) (not w)) [ 0; pass ])
            steps kingD
            @ (if can ks [ 1; 2 ] 1 then [ mv (sq + 2) oMoveName.CastleKingSide ] else [])
            @ (if can qs [ -1; -2; -3 ] -1 then [ mv (sq - 2) oMoveName.CastleQueenSide ] else [])

    /// The legal moves of piece pi: none unless it is on the board and its side is to move.
    let private legal pi (p : posn) =
        if pi < 0 || p.Pcs.[pi].pcIsWhite <> p.IsWhite || Array.IndexOf(p.Sqs, pi) < 0 then []
        else pseudo pi p |> List.filter (fun m -> not (inCheck (play m p) p.IsWhite))

    /// The start position: White's pieces are Pcs 0..15 (a1..h2), Black's 16..31 (a7..h8).
    let st () : posn =
        let back = [| pcType.Rook; pcType.Knight; pcType.Bishop; pcType.Queen; pcType.King; pcType.Bishop; pcType.Knight; pcType.Rook |]
        { Sqs = Array.init 64 (fun sq -> if sq < 16 then sq elif sq >= 48 then sq - 32 else -1)
          Pcs = Array.init 32 (fun i -> { pcIsWhite = i < 16; pcType = if i >= 8 && i < 24 then pcType.Pawn else back.[i % 8] })
          IsWhite = true; Mhst = []
          CastleWK = true; CastleWQ = true; CastleBK = true; CastleBQ = true; EpSq = -1 }

    let GenerateLegalMoves (pi : int, p : posn) : List<move> = List<move>(legal pi p)

    /// All legal moves of the side to move (used by Varn and Eng).
    let allMoves (p : posn) : move list =
        p.Sqs |> Array.toList |> List.filter ((<>) -1) |> List.collect (fun pi -> legal pi p)

    /// The SAN of m, played in p to give q.
    let private san (m : move) (p : posn) (q : posn) =
        let pc = p.Pcs.[m.mvPiece]
        let body =
            match m.mvName with
            | oMoveName.CastleKingSide -> "O-O"
            | oMoveName.CastleQueenSide -> "O-O-O"
            | _ ->
                let cap = p.Sqs.[m.To] <> -1 || m.mvName = oMoveName.EnPassent
                let x = if cap then "x" else ""
                let pro = promos |> List.tryFind (fun (n, _) -> n = m.mvName) |> Option.map (fun (_, t) -> "=" + letter t)
                if pc.pcType = pcType.Pawn then (if cap then Ref.fs.[Ref.fi.[m.From]] else "") + x + sqn m.To + defaultArg pro ""
                else
                    // Other pieces of the same kind that could go there: file, else rank, else both.
                    let others =
                        allMoves p |> List.filter (fun o -> o.To = m.To && o.From <> m.From && p.Pcs.[o.mvPiece].pcType = pc.pcType)
                        |> List.map (fun o -> o.From)
                    let dis =
                        if others.IsEmpty then ""
                        elif List.forall (fun f -> Ref.fi.[f] <> Ref.fi.[m.From]) others then Ref.fs.[Ref.fi.[m.From]]
                        elif List.forall (fun f -> Ref.ri.[f] <> Ref.ri.[m.From]) others then string (Ref.ri.[m.From] + 1)
                        else sqn m.From
                    letter pc.pcType + dis + x + sqn m.To
        body + (if not (inCheck q q.IsWhite) then "" elif List.isEmpty (allMoves q) then "#" else "+")

    let DoMove (m : move, p : posn) : posn =
        let q = play m p
        { q with Mhst = { m with mvSan = san m p q } :: p.Mhst }

    let DoMoves (mvs : move list, p : posn) : posn = List.fold (fun p m -> DoMove(m, p)) p mvs

    let imageIndex (pi : int, p : posn) : int = int p.Pcs.[pi].pcType * 2 + (if p.Pcs.[pi].pcIsWhite then 1 else 0)

    let ArrMlist (p : posn) : string [] [] =
        p.Mhst |> List.rev |> List.map (fun m -> m.mvSan) |> List.chunkBySize 2
        |> List.map (fun r -> [| List.head r; defaultArg (List.tryItem 1 r) "" |]) |> List.toArray

    /// A move in UCI coordinates.
    let toUci (m : move) : string =
        sqn m.From + sqn m.To
        + (promos |> List.tryFind (fun (n, _) -> n = m.mvName) |> Option.map (fun (_, t) -> (letter t).ToLower()) |> Option.defaultValue "")

    /// The legal move in p written in UCI coordinates (e2e4, e7e8q); fails if none.
    let fromUci (s : string, p : posn) : move =
        match allMoves p |> List.tryFind (fun m -> toUci m = s) with
        | Some m -> m
        | None -> failwithf "Illegal move %s" s
