BIN = src/bin

all: $(BIN)/LegatoVDI_Web.dll

$(BIN)/Telerik.Web.UI.dll: stubs/Telerik.Web.UI.cs
	mkdir -p $(BIN)
	mcs -target:library -r:System.Web -out:$@ $<

$(BIN)/LegatoVDI_Web.dll: $(BIN)/Telerik.Web.UI.dll $(shell find src -name '*.cs') stubs/LegatoVDI_API.cs
	mcs -target:library -r:System.Web -r:$< -out:$@ $(filter %.cs,$^)

# Serves the site at http://127.0.0.1:8080/Default.aspx; Ctrl-C stops both servers
run: all
	fastcgi-mono-server4 /socket=tcp:127.0.0.1:9000 /applications=/:$(CURDIR)/src & \
	trap 'kill $$!' INT TERM EXIT; nginx -p $(CURDIR) -c nginx.conf

test: all
	bash tests/forms.sh

.PHONY: all run test
