bin/connect-windows.exe: src/connect-windows.cs src/connect-windows.ps1 bin/System.Management.Automation.dll
	mcs -out:$@ -r:System.Windows.Forms -r:bin/System.Management.Automation.dll -resource:src/connect-windows.ps1,Connector.Program src/connect-windows.cs
bin/System.Management.Automation.dll: stubs/System.Management.Automation.cs
	mkdir -p bin && mcs -t:library -out:$@ $<
test: bin/connect-windows.exe
	bash tests/run
.PHONY: test
