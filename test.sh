set -e
cd "$(mktemp -d)"
cp -r "$OLDPWD/src" "$OLDPWD/lighttpd.conf" .
rm -f src/App_Data/WA.db
sqlite3 src/App_Data/WA.db ".read src/App_Data/schema.sql" "insert into Users values(1,'a','p')" "insert into UserTransaction values(1,'ProjectBack',10,1),(1,'ProjectBack',20,2),(1,'Other',30,3),(2,'ProjectBack',40,4)"
setsid lighttpd -D -f lighttpd.conf &
trap "kill -- -$!" EXIT
u=http://127.0.0.1:8080/Account
curl -sf --retry 30 --retry-delay 1 --retry-all-errors -c j -d UserName=a -d Password=q $u/Login.aspx | grep -q Password
curl -sI -b j $u/DetailList.aspx | grep -q 'Login.aspx?MainTab=UserLogin'
curl -s -c j -b j -d UserName=a -d Password=p $u/Login.aspx >/dev/null
curl -sf -b j "$u/DetailList.aspx?tab=backlist" | tr -d '\n' | grep -q 'class="backlist".*</th>[^O4]*>20<[^O4]*>10<[^O4]*</table>'
curl -sf -b j "$u/DetailList.aspx?tab=Backlist" | grep -q 'class="basic"'
echo "3 passed, 0 failed"
