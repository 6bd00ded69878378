namespace LizardChessLib

/// The variation store.
module Varn =
    let cur (name : string, isw : bool) : varn = failwith "todo"
    let add (v : varn, p : posn) : varn = failwith "todo"
    let lines (v : varn) : string [] [] = failwith "todo"
    let mvl (v : varn, line : int, p : int) : move list = failwith "todo"
    let del (v : varn, line : int) : varn = failwith "todo"
    let save (v : varn) : string = failwith "todo"
    let load (name : string, isw : bool) : varn = failwith "todo"
    let saveas (v : varn, name : string) : varn = failwith "todo"
    let delete (name : string, isw : bool) : unit = failwith "todo"
    let wvars () : string [] = failwith "todo"
    let bvars () : string [] = failwith "todo"
    let cur2txt (v : varn) : string [] = failwith "todo"
    let loadtxt (name : string, isw : bool) : string [] = failwith "todo"
    let psn2pgn (p : posn) : string = failwith "todo"
