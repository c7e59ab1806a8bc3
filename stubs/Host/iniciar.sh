#!/usr/bin/env bash
# Starts the host program stand-in: PostgreSQL and the SQL Server stand-in first when they are not
# running, then the host under Mono. Arguments go to the host (an option name opens that option).
set -e
cd "$(dirname "$0")/../.."
if [ -x stubs/SqlServer/servidor.sh ]; then stubs/SqlServer/servidor.sh start; fi
MONO_IOMAP=all exec mono bin/Selsaro_Host.exe "$@"
