#!/bin/bash
# Starts the site; a test student logs in and changes the password, as in a browser
cd "$(dirname "$0")"
bash start.sh || exit 1
mariadb program -e "REPLACE Student VALUES ('t1',MD5('pw1'),'张三','男',19,'汉族','北京','110101','团员','信息学院','软件工程','软件1班')"
u=http://127.0.0.1:8080 j=run/cookies pass=0 fail=0
for i in {1..60}; do curl -sf -o /dev/null $u/ && break; sleep 1; done
check() { if grep -qz "$2" <<< "$3"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
post() {
  ev=$(curl -s -b $j -c $j $u/$1 | grep -o 'EVENTVALIDATION" value="[^"]*' | cut -d'"' -f3)
  curl -sL -b $j -c $j --data-urlencode "__EVENTVALIDATION=$ev" -d __EVENTTARGET= "${@:2}" $u/$1
}
login() { rm -f $j; post default.aspx -d txtID=t1 -d txtPwd=$1 -d btnLogin=1; }
change() { post selfcenter.aspx -d txtOldPwd=$1 -d txtNewPwd=$2 -d txtNewPwd2=$3 -d hbtnChangePassword=1; }

check "no login" default.aspx "$(curl -sI $u/selfcenter.aspx)"
check "wrong password" 'name="txtPwd"' "$(login bad)"
check "info" '张三.*男.*19.*汉族.*北京.*110101.*团员.*t1.*信息学院.*软件工程.*软件1班' "$(login pw1)"
check "wrong old password" "msg('请输入正确的原密码！')" "$(change bad x x)"
check "new passwords differ" "msg('两次输入的密码不一致！')" "$(change pw1 x y)"
check "changed" "msg('修改成功！')" "$(change pw1 pw2 pw2)"
check "new password" 软件1班 "$(login pw2)"

nginx -c $PWD/run/nginx.conf -s stop; kill $(cat run/mono.pid); service mariadb stop
echo "$pass passed, $fail failed"
((fail == 0))
