namespace LizardChessLib

open System.Collections.Generic

/// Engine settings and the line store.
module Eng =
    let efold : string = failwith "todo"
    let engines () : string [] = failwith "todo"
    let loadSettings () : eng = failwith "todo"
    let saveSettings (s : string []) : unit = failwith "todo"
    let loadLineStore () : Dictionary<string, string> = failwith "todo"
    let saveLineStore (ls : Dictionary<string, string>) : unit = failwith "todo"
    let str2mvs (line : string, n : int) : string [] = failwith "todo"
    let str2str (line : string, n : int) : string = failwith "todo"
    let alreadyDone (ls : Dictionary<string, string>, key : string, depth : int) : bool = failwith "todo"
    let procbm (ls : Dictionary<string, string>, line : string, n : int, bestmove : string, lastMsg : string, lastMsg1 : string) : unit = failwith "todo"
    let getanls (ls : Dictionary<string, string>, v : varn) : enganl [] = failwith "todo"
    let extlin (v : varn, anls : enganl [], line : int) : varn = failwith "todo"
    let extall (v : varn, anls : enganl []) : varn = failwith "todo"
    let strmvl2bms (ls : Dictionary<string, string>, lineText : string, p : posn) : engbm [] = failwith "todo"
