#!/bin/sh
# Linux counterpart of the print.bat that QUALATRA.Print's PrintClass.Print runs beside the program:
# print.bat "<text file>" <printer name>. The name arrives unquoted, so its words are joined again; the file's
# path comes with Windows backslashes (PrintClass.printPath), which become slashes.
# A CUPS queue of that name gets the file as it is (raw, already in the form's codepage); any other
# target (LPT1 and the like) is printed to a file, appended to print/<printer>.prn beside this script.
file="$(printf '%s' "$1" | tr '\\' /)"; shift
printer="${*:-LPT1}"
if command -v lpstat >/dev/null 2>&1 && lpstat -p "$printer" >/dev/null 2>&1; then
  exec lp -d "$printer" -o raw "$file"
fi
dir="$(dirname "$0")/print"
mkdir -p "$dir"
cat "$file" >> "$dir/$printer.prn"
