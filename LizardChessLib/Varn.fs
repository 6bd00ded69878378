namespace LizardChessLib

open System
open System.IO

/// The variation store: <data>/White/<name>.txt and <data>/Black/<name>.txt, one line of UCI
/// moves per text line (exactly cur2txt).
module Varn =
    /// The user's data folder: ApplicationData/LizardChess (under Mono $HOME/.config/LizardChess).
    let internal dfold =
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LizardChess")

    /// The folder of one side's variations, made when missing.
    let private vfold (isw : bool) =
        Directory.CreateDirectory(Path.Combine(dfold, (if isw then "White" else "Black"))).FullName

    let private vfile (name : string, isw : bool) = Path.Combine(vfold isw, name + ".txt")

    /// The moves of the line ending in p, oldest first.
    let internal mvs (p : posn) = List.rev p.Mhst

    /// Moves compared by squares and kind (not by SAN).
    let private same (a : move) (b : move) = a.From = b.From && a.To = b.To && a.mvName = b.mvName

    /// The number of first moves two lines share.
    let private shared (a : move list) (b : move list) =
        Seq.zip a b |> Seq.takeWhile (fun (x, y) -> same x y) |> Seq.length

    /// Whether line a is a prefix of line b (or equal to it).
    let private isPrefix (a : move list) (b : move list) =
        a.Length <= b.Length && shared a b = a.Length

    /// A new empty variation.
    let cur (name : string, isw : bool) : varn = { name = name; isw = isw; brchs = [] }

    /// The line ending in p joins v: it replaces a line it extends, leaves v alone when a line
    /// already holds it, else goes after the last line sharing the most first moves with it.
    let add (v : varn, p : posn) : varn =
        let nl = mvs p
        let ls = v.brchs |> List.map mvs
        if nl.IsEmpty || ls |> List.exists (isPrefix nl) then v
        else
            match ls |> List.tryFindIndex (fun l -> isPrefix l nl) with
            | Some i -> { v with brchs = v.brchs |> List.mapi (fun j b -> if j = i then p else b) }
            | None ->
                let at =
                    if ls.IsEmpty then 0
                    else
                        let sh = ls |> List.map (shared nl)
                        let mx = List.max sh
                        1 + (sh |> List.findIndexBack ((=) mx))
                { v with brchs = List.take at v.brchs @ [ p ] @ List.skip at v.brchs }

    /// One row per move number, two cells (White SAN, Black SAN) per line, "" past a line's end.
    let lines (v : varn) : string [] [] =
        let sans = v.brchs |> List.map (fun b -> mvs b |> List.map (fun m -> m.mvSan) |> Array.ofList)
        let rows = if sans.IsEmpty then 0 else sans |> List.map (fun s -> (s.Length + 1) / 2) |> List.max
        let cell (s : string []) i = if i < s.Length then s.[i] else ""
        Array.init rows (fun r ->
            sans |> Seq.collect (fun s -> [ cell s (2 * r); cell s (2 * r + 1) ]) |> Array.ofSeq)

    /// The first p + 1 moves of line `line`, oldest first.
    let mvl (v : varn, line : int, p : int) : move list = mvs v.brchs.[line] |> List.truncate (p + 1)

    /// v without line `line`.
    let del (v : varn, line : int) : varn =
        { v with brchs = v.brchs |> List.indexed |> List.filter (fun (j, _) -> j <> line) |> List.map snd }

    /// Each line's moves in UCI coordinates with single spaces, in brchs order.
    let cur2txt (v : varn) : string [] =
        v.brchs |> List.map (fun b -> String.Join(" ", mvs b |> List.map Posn.toUci)) |> Array.ofList

    /// Writes v and returns the message shown to the user.
    let save (v : varn) : string =
        File.WriteAllLines(vfile (v.name, v.isw), cur2txt v)
        "Variation " + v.name + " saved."

    /// The text lines of a saved variation.
    let loadtxt (name : string, isw : bool) : string [] =
        File.ReadAllLines(vfile (name, isw)) |> Array.filter (fun l -> l.Trim() <> "")

    /// The position after a line of UCI moves, replayed from the start position.
    let internal play (l : string) =
        l.Split([| ' ' |], StringSplitOptions.RemoveEmptyEntries)
        |> Array.fold (fun p s -> Posn.DoMove(Posn.fromUci (s, p), p)) (Posn.st ())

    /// A saved variation, each line replayed from the start position.
    let load (name : string, isw : bool) : varn =
        { cur (name, isw) with brchs = loadtxt (name, isw) |> Array.map play |> List.ofArray }

    /// Saves v under a new name and returns it renamed.
    let saveas (v : varn, name : string) : varn =
        let nv = { v with name = name }
        save nv |> ignore
        nv

    /// Deletes a saved variation.
    let delete (name : string, isw : bool) : unit = File.Delete(vfile (name, isw))

    let private names isw =
        Directory.GetFiles(vfold isw, "*.txt") |> Array.map Path.GetFileNameWithoutExtension |> Array.sort

    /// The names of the saved White variations.
    let wvars () : string [] = names true

    /// The names of the saved Black variations.
    let bvars () : string [] = names false

    /// The PGN move text of the line ending in p ("1. e4 e5 2. Nf3").
    let psn2pgn (p : posn) : string =
        let t = mvs p |> List.mapi (fun i m -> if i % 2 = 0 then sprintf "%d. %s" (i / 2 + 1) m.mvSan else m.mvSan)
        String.Join(" ", t)
