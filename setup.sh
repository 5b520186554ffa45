# Shared by test.sh and start.sh (sourced): installs what is missing, starts PostgreSQL and
# CUPS with the default printer PDF (cups-pdf, files in ~/PDF) and builds the solution.
set -e
cd "$(dirname "${BASH_SOURCE[0]}")"

export PGHOST=localhost PGPORT=5432 PGUSER=postgres PGPASSWORD=postgres
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v pg_ctlcluster >/dev/null || need="$need postgresql"
command -v Xvfb >/dev/null || need="$need xvfb"
command -v xauth >/dev/null || need="$need xauth"
command -v cupsd >/dev/null || need="$need cups"
[ -e /usr/lib/cups/backend/cups-pdf ] || need="$need printer-driver-cups-pdf"
command -v gcc >/dev/null || need="$need gcc"
command -v xdg-open >/dev/null || need="$need xdg-utils"
command -v pdftotext >/dev/null || need="$need poppler-utils"
command -v openbox >/dev/null || need="$need openbox"
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi

# PostgreSQL: the first cluster, password login for postgres on localhost.
if ! pg_isready -q; then
    cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
    pg_ctlcluster $cluster start
    for i in $(seq 30); do pg_isready -q && break; sleep 1; done
fi
su postgres -c "psql -h /var/run/postgresql -q -c \"alter user postgres password 'postgres'\"" >/dev/null

# CUPS with the cups-pdf printer PDF as the default.
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    (service cups start || cupsd) >/dev/null 2>&1
    for i in $(seq 30); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
fi
lpoptions -d PDF >/dev/null
mkdir -p ~/PDF

dotnet build Ordinal.sln -nologo -v q
