# Builds the driver (MAT_MEWEGUI.dll), the editor-SDK stand-in, the user32 stand-in,
# the example host and the tests into build/.
B = build
NS = BradeVel.Drivers.MAT_MEWE
REFS = -r:System.Windows.Forms.dll -r:System.Drawing.dll -r:System.Data.dll
SRC = src/Drivers/MAT_MEWEGUI
RES = $(B)/$(NS).DeviceControl.resources $(B)/$(NS).MachineLANControl.resources $(B)/$(NS).String.resources
NUNIT = $(wildcard /usr/lib/cli/nunit.framework-2.6*/nunit.framework.dll)

all: $(B)/MAT_MEWEGUI.dll $(B)/libuser32.dll.so $(B)/Host.exe

$(B)/BradeVel.BaseClasses.EditDriver.dll: stubs/*.cs
	mkdir -p $(B)
	mcs -nologo -target:library $(REFS) -out:$@ stubs/*.cs

$(B)/libuser32.dll.so: stubs/user32.c
	mkdir -p $(B)
	gcc -shared -fPIC -o $@ $<

$(B)/$(NS).%.resources: $(SRC)/%.resx
	mkdir -p $(B)
	resgen $< $@

$(B)/MAT_MEWEGUI.dll: $(SRC)/*.cs $(RES) $(B)/BradeVel.BaseClasses.EditDriver.dll
	mcs -nologo -target:library $(REFS) -r:$(B)/BradeVel.BaseClasses.EditDriver.dll $(RES:%=-resource:%) -out:$@ $(SRC)/*.cs

$(B)/Host.exe: example/Host.cs $(B)/MAT_MEWEGUI.dll
	mcs -nologo -target:winexe $(REFS) -r:$(B)/BradeVel.BaseClasses.EditDriver.dll -r:$(B)/MAT_MEWEGUI.dll -out:$@ $<

$(B)/Tests.dll: tests/*.cs $(B)/MAT_MEWEGUI.dll
	mcs -nologo -target:library $(REFS) -r:$(NUNIT) -r:$(B)/BradeVel.BaseClasses.EditDriver.dll -r:$(B)/MAT_MEWEGUI.dll -out:$@ tests/*.cs

test: all $(B)/Tests.dll
	xvfb-run -a nunit-console -nologo -noshadow $(B)/Tests.dll

run: all
	mono $(B)/Host.exe $(ARGS)

clean:
	rm -rf $(B) TestResult.xml

.PHONY: all test run clean
