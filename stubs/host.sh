# Sourced by run.sh and test.sh: the host state that the program expects of Windows, made of the
# stand-ins in this folder.
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
# The shutdown stand-in comes first on PATH: this machine has a real shutdown.
export PATH="$stubs:$PATH"
# Mono looks for C:\Windows\System32\msdt.exe as /Windows/System32/msdt.exe.
mkdir -p /Windows/System32
cp "$stubs/msdt" /Windows/System32/msdt.exe
# The registry's HKCU Run key, which Windows always has and Mono's registry lacks.
mkdir -p ~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run
# The SMTP stand-in for the mail provider on 127.0.0.1 port 587, stopped when the script ends.
[ -d "$stubs/smtp/node_modules" ] || (cd "$stubs/smtp" && npm ci --silent)
node "$stubs/smtp/server.js" 2>/dev/null &
smtp=$!
trap 'kill $smtp 2>/dev/null' EXIT
for i in $(seq 150); do (: > /dev/tcp/127.0.0.1/587) 2>/dev/null && break; sleep 0.2; done
