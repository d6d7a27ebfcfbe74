#!/bin/bash
# Builds Snaked Net Check and starts it under Mono with the stand-ins in stubs/ (see README.md).
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/src/SnakedNetCheck.csproj" -c Release -v q -nologo
. "$root/stubs/host.sh"
cd "$root/src/bin/Release/net48"
# Mono keeps the user's settings under a hash of the program's path. Before the first start they
# point the server at this machine instead of www.google.com.
config=~/.local/share/SnakedNetCheck/SnakedNetCheck.exe_Url_$(printf 'file://%s' "$PWD/SnakedNetCheck.exe" | sha1sum | cut -c1-40)/user.config
if [ ! -f "$config" ]; then
    mkdir -p "$(dirname "$config")"
    cat > "$config" <<'XML'
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <configSections>
    <sectionGroup name="userSettings" type="System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089">
      <section name="SnakedNetCheck.Properties.Settings" type="System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" requirePermission="false" />
    </sectionGroup>
  </configSections>
  <userSettings>
    <SnakedNetCheck.Properties.Settings>
      <setting name="serverAddress" serializeAs="String">
        <value>localhost</value>
      </setting>
    </SnakedNetCheck.Properties.Settings>
  </userSettings>
</configuration>
XML
fi
# The program's .config points the mail server setting at the SMTP stand-in on this machine.
cat > SnakedNetCheck.exe.config <<'XML'
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <configSections>
    <sectionGroup name="applicationSettings" type="System.Configuration.ApplicationSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089">
      <section name="SnakedNetCheck.Properties.Settings" type="System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" requirePermission="false" />
    </sectionGroup>
  </configSections>
  <applicationSettings>
    <SnakedNetCheck.Properties.Settings>
      <setting name="smtpHost" serializeAs="String">
        <value>localhost</value>
      </setting>
    </SnakedNetCheck.Properties.Settings>
  </applicationSettings>
</configuration>
XML
mono SnakedNetCheck.exe
