#!/bin/bash
# Stand-in for the till's receipt printer on the parallel port LPT1 (GARTEDOR.PosUI's Device/PortConst): under Mono with MONO_IOMAP
# the port is the file LPT1 in the program folder. This makes it a named pipe and writes what the till prints (the
# receipt text with the printer's ESC commands) to standard output, until stopped.
#   bash stubs/PosDevices/printer.sh bin > receipts.txt &
dir=${1:-bin}
[ -p "$dir/LPT1" ] || { rm -f "$dir/LPT1"; mkfifo "$dir/LPT1"; }
# Held open for writing too, so the pipe never reaches its end between the receipt's sections.
exec 3<>"$dir/LPT1"
exec cat <&3
