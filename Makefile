MCS = mcs -r:System.Web

all:
	mkdir -p example/bin && cd example/bin && \
	$(MCS) -t:library -out:Sitecore.dll ../../stubs/Sitecore.cs && \
	$(MCS) -t:library -r:Sitecore.dll -out:Sitecore.Support.dll -recurse:'../../src/*.cs' && \
	$(MCS) -out:Host.exe ../Host.cs

test: all
	cd example && mono bin/Host.exe 'a|b.aspx' | grep -zq 'Ending diagnostics\..*/notfound\.aspx'
	cd example && mono bin/Host.exe page.aspx | grep -q "/page.aspx&#39; does not exist"
