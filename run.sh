#!/bin/bash
# Builds Snaked Net Check and starts it under Mono with the stand-ins in stubs/ (see README.md).
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src/SnakedNetCheck.csproj" -c Release -v q -nologo
. "$root/stubs/host.sh"
cd "$root/src/bin/Release/net48"

# setting FILE SCOPE NAME VALUE writes a .config that holds one of the program's settings, of
# the scope user or application.
setting() {
    cat > "$1" <<XML
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <configSections>
    <sectionGroup name="${2}Settings" type="System.Configuration.${2^}SettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089">
      <section name="SnakedNetCheck.Properties.Settings" type="System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" requirePermission="false" />
    </sectionGroup>
  </configSections>
  <${2}Settings>
    <SnakedNetCheck.Properties.Settings>
      <setting name="$3" serializeAs="String">
        <value>$4</value>
      </setting>
    </SnakedNetCheck.Properties.Settings>
  </${2}Settings>
</configuration>
XML
}
# Mono keeps the user's settings under a hash of the program's path. Before the first start they
# point the server at this machine instead of www.google.com.
config=~/.local/share/SnakedNetCheck/SnakedNetCheck.exe_Url_$(printf 'file://%s' "$PWD/SnakedNetCheck.exe" | sha1sum | cut -c1-40)/user.config
if [ ! -f "$config" ]; then
    mkdir -p "$(dirname "$config")"
    setting "$config" user serverAddress localhost
fi
# The program's .config points the mail server setting at the SMTP stand-in on this machine.
setting SnakedNetCheck.exe.config application smtpHost localhost
mono SnakedNetCheck.exe
