APP = $(CURDIR)/src/MvcExample

$(APP)/bin/MvcExample.dll: $(APP)/*.cs
	mkdir -p $(@D)
	mcs -t:library -r:System.Web -r:System.Web.Mvc -out:$@ $^

run: $(APP)/bin/MvcExample.dll
	fastcgi-mono-server4 --applications=/:$(APP) --socket=tcp:127.0.0.1:9000 & nginx -p $(CURDIR) -c nginx.conf

test: $(APP)/bin/MvcExample.dll
	bash test.sh
