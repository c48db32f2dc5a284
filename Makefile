NUNIT = /usr/lib/cli/nunit.framework-2.6.3/nunit.framework.dll

all: bin/BaseInterface.dll bin/v1/MyAssembly.dll bin/v2/MyAssembly.dll bin/Host.exe bin/ProgramTests.dll

bin/BaseInterface.dll: 001_BaseInterface/src/BaseInterface/IBaseInterface.cs
	mkdir -p bin && mcs -target:library -out:$@ $<

bin/v1/MyAssembly.dll: 001_BaseInterface/src/MyAssembly/ClassLibrary.cs bin/BaseInterface.dll
	mkdir -p $(@D) && mcs -target:library -out:$@ -r:bin/BaseInterface.dll $<

bin/v2/MyAssembly.dll: 002_MyAssembly/src/ClassLibrary.cs bin/BaseInterface.dll
	mkdir -p $(@D) && mcs -target:library -out:$@ -r:bin/BaseInterface.dll $<

bin/Host.exe: 003_Host/src/Program.cs bin/BaseInterface.dll
	mcs -out:$@ -r:bin/BaseInterface.dll $<

bin/ProgramTests.dll: tests/ProgramTests.cs bin/Host.exe
	mcs -target:library -out:$@ -r:bin/BaseInterface.dll -r:bin/Host.exe -r:$(NUNIT) $<

test: all
	nunit-console -nologo -noresult bin/ProgramTests.dll

.PHONY: all test
