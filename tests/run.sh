#!/usr/bin/env bash
# 构建程序与测试，在 Xvfb 下用 Mono 运行 xunit（需要本机 MariaDB 与 db/setup.sh 建立的用户）
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/BraraVia.Tests/BraraVia.Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')
log=$(mktemp)
# 测试用独立的 HOME：Mono 文件对话框会记住上次的目录（~/.mono/mwf_config），目录不在时对话框卡住
testhome=$(mktemp -d)
set +e
HOME="$testhome" timeout 1500 xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/BraraVia.Tests/bin/Debug/net48/BraraVia.Tests.dll -noshadow -parallel none "$@" | tee "$log"
rc=${PIPESTATUS[0]}
set -e
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
  awk '{ printf "%d passed, %d failed, %d skipped\n", $1-$2-$3-$4, $2+$3, $4 }'
exit $rc
