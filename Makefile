MONO_REGISTRY_PATH ?= bin/registry
export MONO_REGISTRY_PATH

bin/regedit.dll: src/regedit.cs
	mkdir -p bin
	mcs -t:library -out:$@ $<

test: bin/regedit.dll
	mcs -r:$< -out:bin/test.exe tests/test.cs
	rm -rf $(MONO_REGISTRY_PATH)
	mono bin/test.exe

example: bin/regedit.dll
	mcs -r:$< -out:bin/example.exe example/example.cs
	mono bin/example.exe $(ARGS)

.PHONY: test example
