#!/usr/bin/env bash
# Writes the four encrypted settings 014 reads at start (HKLM\Software\WOW6432Node\Obsalix\ClearPass:
# PSCAI customer id, PSCAK customer key, PSCAU Evvovo API url, PSCSU SignalR hub url), encrypted with
# the suite's own StringEncryption(true). Under Mono, HKLM is kept in /etc/mono/registry.
# Usage: write-registry.sh CUSTOMER_ID CUSTOMER_KEY API_URL SIGNALR_URL
set -euo pipefail
bin="$(cd "$(dirname "$0")" && pwd)/bin/Debug"
csharp -r:"$bin/QUALATRA.Core.dll" -e "
var e = new evvoVo.StringEncryption(true);
var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"Software\\WOW6432Node\\Obsalix\\ClearPass\");
k.SetValue(\"PSCAI\", e.Encrypt(\"$1\"));
k.SetValue(\"PSCAK\", e.Encrypt(\"$2\"));
k.SetValue(\"PSCAU\", e.Encrypt(\"$3\"));
k.SetValue(\"PSCSU\", e.Encrypt(\"$4\"));
k.Close();"
