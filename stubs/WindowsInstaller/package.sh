#!/bin/sh
# Stand-in for the suite's product packages (the .msi files and setup .exe files that 021 Installer runs from
# files\{apps|ws|web}\) and for Windows Installer, which runs them: neither can be had here. 021's build lays this one
# script out under its files/ by each name its code runs, for the products whose parts are in this repository.
# Started, it takes its product from the name it is started by and records the install where the product's package
# does and 021 reads it back: HKLM\Software\WOW6432Node\Obsalix\<product>, value Version (Mono keeps HKLM in
# /etc/mono/registry, or in $MONO_REGISTRY_PATH). Exit code 0 is a completed install.
set -e
case "$(basename "$0")" in
  "EvvoVo.msi")                product="EvvoVo" version=1.3.4.9 ;;                # 005 evvoVo
  "EvvoVo GDPR Updater.msi")   product="EvvoVo GDPR Updater" version=1.2 ;;       # 006 evvovows
  "EvvoVo RCO Server.msi")     product="EvvoVo RCO Server" version=1.2 ;;         # 009 ixlaLia
  "EvvoVo Reminder.msi")       product="EvvoVo Reminder" version=1.2 ;;           # 010 prilaRio
  "EvvoVo Server.msi")         product="EvvoVo Server" version=1.3.4.9 ;;         # 011 jaltaTia
  "ClearPassServerWs.msi")     product="ClearpassServerWs" version=1.0 ;;         # 014 ClearpassServer
  "Email Remover.msi")         product="Email Remover" version=1.3 ;;             # 016 EmailRemover
  "UnisonVisit Host Sync.msi") product="UnisonVisit Host Sync" version=1.3.1 ;;   # 023 unisonvisitsyncws
  "UnisonVisit Server.msi")    product="UnisonVisit Server" version=1.3.1 ;;      # 024 UnisonVisitServer
  "ElvaFen.exe")               product="VisitPortal" version=1.4 ;;               # 008 elvaFen
  "EvvoVoApi.exe")             product="EvvoVoApi" version=1.3 ;;                 # 012 IxbeRex
  "Preregistration.exe")       product="PreRegistration" version=1.1 ;;           # 013 MelvaLor
  "WebEvacuate.exe")           product="WebEvacuate" version=1.1 ;;               # 026 WebEvacuate
  *) echo "$(basename "$0"): no package of this suite" >&2; exit 1 ;;
esac
csharp -e "var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"Software\\WOW6432Node\\Obsalix\\$product\");
k.SetValue(\"Version\", \"$version\");
k.Close();"
echo "$product $version installed"
