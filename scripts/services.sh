# Starts on 127.0.0.1 whatever is not running yet: the replacement compliance + datasource service (port 5080, built first when
# it is not built), the FTP attachment store (port 2121, folder /tmp/rms-ftp) and, when no display answers on $DISPLAY, Xvfb :99.
# Sourced from the repository root by scripts/desktop.sh and test.sh; $started holds the PIDs of what it started.
logs=/tmp/rms-logs; mkdir -p $logs
started=
service=stubs/ComplianceService/bin/Release/net10.0/ComplianceService.dll
port_open() { (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }
wait_port() { for i in $(seq 1 120); do port_open $1 && return 0; sleep 1; done; echo "port $1 did not open"; cat $logs/*.log; return 1; }
[ -f $service ] || dotnet build stubs/ComplianceService -c Release -nologo -v q > $logs/build.log 2>&1 || { cat $logs/build.log; return 1; }
if ! port_open 5080; then
  nohup dotnet $service --urls http://127.0.0.1:5080 > $logs/service.log 2>&1 & started="$started $!"
fi
if ! port_open 2121; then
  mkdir -p /tmp/rms-ftp
  nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -u compliance -P YOUR_FTP_PASSWORD -d /tmp/rms-ftp -w > $logs/ftp.log 2>&1 &
  started="$started $!"
fi
if ! xdpyinfo > /dev/null 2>&1; then
  export DISPLAY=:99
  if ! xdpyinfo > /dev/null 2>&1; then
    nohup Xvfb :99 -screen 0 1366x768x24 > $logs/xvfb.log 2>&1 & started="$started $!"
    for i in $(seq 1 30); do xdpyinfo > /dev/null 2>&1 && break; sleep 1; done
  fi
fi
wait_port 5080 && wait_port 2121
