namespace LizardChessLib

open System
open System.IO
open System.Collections.Generic

/// Engine settings and the line store, kept in <data>/Engines:
/// settings.txt (engine, min depth, max depth, "T"|"F", one per line) and
/// linestore.txt (one "key|depth,score,bestUci,replyUci,bestSan,replySan" per line, the key being
/// a line's first moves in UCI with single spaces, "" for the start position).
module Eng =
    /// The engines folder (made when missing): engine programs, settings and line store.
    let efold : string = Directory.CreateDirectory(Path.Combine(Varn.dfold, "Engines")).FullName

    let private setfile = Path.Combine(efold, "settings.txt")
    let private lsfile = Path.Combine(efold, "linestore.txt")

    /// The names of the engines (efold/*.exe without ".exe").
    let engines () : string [] =
        Directory.GetFiles(efold, "*.exe") |> Array.map Path.GetFileNameWithoutExtension |> Array.sort

    /// The saved settings, else the first engine, depths 12 to 18, no log.
    let loadSettings () : eng =
        if File.Exists setfile then
            let s = File.ReadAllLines setfile
            { engine = s.[0]; mindepth = int s.[1]; maxdepth = int s.[2]; log = (s.[3] = "T") }
        else
            { engine = Array.tryHead (engines ()) |> Option.defaultValue ""; mindepth = 12; maxdepth = 18; log = false }

    /// Saves {engine, min, max, "T"|"F"}.
    let saveSettings (s : string []) : unit = File.WriteAllLines(setfile, s)

    /// The line store, empty when never saved.
    let loadLineStore () : Dictionary<string, string> =
        let ls = Dictionary<string, string>()
        if File.Exists lsfile then
            for l in File.ReadAllLines lsfile do
                let i = l.IndexOf '|'
                if i >= 0 then ls.[l.Substring(0, i)] <- l.Substring(i + 1)
        ls

    /// Writes the line store.
    let saveLineStore (ls : Dictionary<string, string>) : unit =
        File.WriteAllLines(lsfile, ls |> Seq.map (fun kv -> kv.Key + "|" + kv.Value))

    /// The first n moves of a line of UCI moves.
    let str2mvs (line : string, n : int) : string [] =
        line.Split([| ' ' |], StringSplitOptions.RemoveEmptyEntries) |> Array.truncate n

    /// The first n moves of a line of UCI moves, joined by single spaces.
    let str2str (line : string, n : int) : string = String.Join(" ", str2mvs (line, n))

    /// A stored answer: depth, score, best move UCI, reply UCI, best move SAN, reply SAN.
    let private get (ls : Dictionary<string, string>) key =
        match ls.TryGetValue key with
        | true, v -> let f = v.Split ',' in Some(int f.[0], int f.[1], f.[2], f.[3], f.[4], f.[5])
        | _ -> None

    /// Whether the store holds an answer for key at depth or deeper.
    let alreadyDone (ls : Dictionary<string, string>, key : string, depth : int) : bool =
        match get ls key with
        | Some (d, _, _, _, _, _) -> d >= depth
        | None -> false

    /// The position after the legal move of p whose UCI (or SAN, by f) is s.
    let private find (f : move -> string) (s : string) (p : posn) =
        Posn.allMoves p |> List.map (fun m -> Posn.DoMove(m, p)) |> List.tryFind (fun q -> f q.Mhst.Head = s)

    let private byUci = find Posn.toUci
    let private bySan = find (fun m -> m.mvSan)

    /// The position after the first n moves of a UCI line.
    let private play (line : string, n : int) = Varn.play (str2str (line, n))

    /// Keeps the engine's answer for the position after the first n moves of line, unless a
    /// deeper one is stored. Depth and score come from the info line lastMsg1 (score from the
    /// side to move's view; "score mate N" is kept as +(30000 - plies to mate) when N > 0 and
    /// -(30000 - plies to mate) when N <= 0); the reply is the ponder move of lastMsg, else the
    /// second pv move, else none. A best move that is not legal there ("(none)") is not kept.
    let procbm (ls : Dictionary<string, string>, line : string, n : int, bestmove : string, lastMsg : string, lastMsg1 : string) : unit =
        let tk (s : string) = (if isNull s then "" else s).Split([| ' ' |], StringSplitOptions.RemoveEmptyEntries)
        let info, last = tk lastMsg1, tk lastMsg
        let after (t : string []) w = Array.tryFindIndex ((=) w) t |> Option.bind (fun i -> Array.tryItem (i + 1) t)
        let depth = after info "depth" |> Option.map int |> Option.defaultValue 0
        let score =
            match after info "cp", after info "mate" with
            | Some cp, _ -> int cp
            | _, Some m ->
                let m = int m
                if m > 0 then 30000 - (2 * m - 1) else -(30000 - 2 * -m)
            | _ -> 0
        let reply =
            match after last "ponder" with
            | Some r -> r
            | None ->
                match Array.tryFindIndex ((=) "pv") info with
                | Some i when i + 2 < info.Length -> info.[i + 2]
                | _ -> ""
        let key = str2str (line, n)
        let deeper = match get ls key with Some (d, _, _, _, _, _) -> d > depth | None -> false
        match byUci bestmove (play (line, n)) with
        | Some p1 when not deeper ->
            let rsan = match byUci reply p1 with Some p2 -> p2.Mhst.Head.mvSan | None -> ""
            ls.[key] <- sprintf "%d,%d,%s,%s,%s,%s" depth score bestmove (if rsan = "" then "" else reply) p1.Mhst.Head.mvSan rsan
        | _ -> ()

    /// The stored analysis of each line's final position (0, 0, "", "" when none).
    let getanls (ls : Dictionary<string, string>, v : varn) : enganl [] =
        Varn.cur2txt v
        |> Array.map (fun k ->
            match get ls k with
            | Some (d, s, _, _, b, r) -> { depth = d; scr = s; bmPGN = b; rmPGN = r }
            | None -> { depth = 0; scr = 0; bmPGN = ""; rmPGN = "" })

    /// The final position of line `line` lengthened by its best move and the reply, if analysed.
    let private ext (v : varn, anls : enganl [], line : int) =
        let p = v.brchs.[line]
        if line >= anls.Length || anls.[line].bmPGN = "" then None
        else
            bySan anls.[line].bmPGN p
            |> Option.map (fun p1 -> if anls.[line].rmPGN = "" then p1 else defaultArg (bySan anls.[line].rmPGN p1) p1)

    /// Line `line` lengthened by its best move and the reply (unchanged without analysis).
    let extlin (v : varn, anls : enganl [], line : int) : varn =
        match ext (v, anls, line) with
        | Some p -> Varn.add (v, p)
        | None -> v

    /// Every line lengthened by its best move and the reply.
    let extall (v : varn, anls : enganl []) : varn =
        List.init v.brchs.Length (fun i -> ext (v, anls, i)) |> List.choose id |> List.fold (fun v p -> Varn.add (v, p)) v

    /// The positions of a line whose stored best move differs from the move the line plays there.
    let strmvl2bms (ls : Dictionary<string, string>, lineText : string, p : posn) : engbm [] =
        let mv = str2mvs (lineText, Int32.MaxValue)
        mv
        |> Array.mapi (fun i m ->
            match get ls (str2str (lineText, i)) with
            | Some (_, s, b, _, bs, _) when b <> m ->
                let w = i % 2 = 0
                Some { bnum = i / 2 + 1; bisw = w; bstr = sprintf "%d%s%s" (i / 2 + 1) (if w then "." else "...") bs; bscr = s }
            | _ -> None)
        |> Array.choose id
