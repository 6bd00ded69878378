namespace LizardChessLib

open System
open System.IO

/// Repertoire tests: the lines a test asks, its options and the kept results.
module Tst =
    /// The data folder (Varn's); the options and results files sit directly in it.
    let private fold () = Directory.CreateDirectory(Varn.dfold).FullName

    let private optsFile () = Path.Combine(fold (), "TestOpts.txt")
    let private resFile isrnd = Path.Combine(fold (), (if isrnd then "TestResRandom.txt" else "TestResLinear.txt"))

    /// The final position of each line of variation nm of that side, or of every variation of the
    /// side for "<All>": for a random test in the order rnd gives and at most count of them, for a
    /// linear test in grid order.
    let lines (isw : bool, nm : string, isrnd : bool, count : int, rnd : Random) : posn [] =
        let nms = if nm = "<All>" then (if isw then Varn.wvars () else Varn.bvars ()) else [| nm |]
        let ls = nms |> Array.collect (fun n -> List.toArray (Varn.load (n, isw)).brchs)
        if isrnd then ls |> Array.sortBy (fun _ -> rnd.Next()) |> Array.truncate count else ls

    /// The moves of a line in playing order.
    let moves (p : posn) : move [] = Varn.mvs p |> List.toArray

    /// Whether the move played is the line's move (the SAN is not compared, as a move made on the
    /// board has none yet).
    let isRight (played : move, lineMove : move) : bool = Posn.toUci played = Posn.toUci lineMove

    /// The number of lines a random test takes (10 until options are saved).
    let loadOpts () : int =
        let f = optsFile ()
        if File.Exists f then int (File.ReadAllText(f).Trim()) else 10

    let saveOpts (rndlines : int) : unit = File.WriteAllText(optsFile (), string rndlines)

    /// Keeps the result of a test: one tab-separated line of date, side, variation, lines, right, wrong.
    let addResult (isrnd : bool, isw : bool, nm : string, nlines : int, right : int, wrong : int) : unit =
        let cells = [ DateTime.Now.ToString("yyyy-MM-dd HH:mm"); (if isw then "White" else "Black"); nm; string nlines; string right; string wrong ]
        File.AppendAllLines(resFile isrnd, [ String.Join("\t", cells) ])

    /// The kept results of random or linear tests, oldest first, each as its six cells.
    let results (isrnd : bool) : string [] [] =
        let f = resFile isrnd
        if File.Exists f then File.ReadAllLines f |> Array.filter ((<>) "") |> Array.map (fun l -> l.Split('\t')) else [||]
