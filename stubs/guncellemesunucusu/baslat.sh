#!/bin/sh
# Stand-in for the update server: builds _oehdotnet.exe as version 1.0.1.0 from a copy of the
# sources, writes VersionManifest.xml (the asmv1/asmv2 layout the checker reads) listing it and
# Yenilikler.txt, and serves them with a static HTTP server on 127.0.0.1:8092 (the checker's
# ManifestBase in zenrivan.exe.config).
set -e
D=$(cd "$(dirname "$0")" && pwd); K=$(cd "$D/../.." && pwd); S=/tmp/guncellemesunucusu
rm -rf $S; mkdir -p $S/kaynak $S/yayin
cp -r "$K/Directory.Build.props" "$K/003_BriteNor" "$K/004_CalveZa" "$K/stubs" $S/kaynak/
rm -rf $S/kaynak/*/obj $S/kaynak/*/bin
dotnet build $S/kaynak/004_CalveZa/CalveZa.csproj -p:Version=1.0.1.0 -v q -nologo >$S/derleme.log 2>&1 || { cat $S/derleme.log; exit 1; }
cp $S/kaynak/bin/_oehdotnet.exe "$D/Yenilikler.txt" $S/yayin/
ozet() { python3 -c "import hashlib,base64,sys; print(base64.b64encode(hashlib.sha256(open(sys.argv[1],'rb').read()).digest()).decode())" "$1"; }
cat > $S/yayin/VersionManifest.xml <<XML
<?xml version="1.0" encoding="utf-8"?>
<asmv1:assembly manifestVersion="1.0" xmlns:asmv1="urn:schemas-microsoft-com:asm.v1" xmlns="urn:schemas-microsoft-com:asm.v2" xmlns:asmv2="urn:schemas-microsoft-com:asm.v2" xmlns:dsig="http://www.w3.org/2000/09/xmldsig#">
  <asmv1:assemblyIdentity name="_oehdotnet.exe" version="1.0.1.0" language="neutral" processorArchitecture="msil" type="win32" />
  <dependency>
    <dependentAssembly dependencyType="install" allowDelayedBinding="true" codebase="_oehdotnet.exe" size="$(stat -c %s $S/yayin/_oehdotnet.exe)">
      <assemblyIdentity name="_oehdotnet" version="1.0.1.0" language="neutral" processorArchitecture="msil" />
      <hash><dsig:DigestMethod Algorithm="http://www.w3.org/2000/09/xmldsig#sha256" /><dsig:DigestValue>$(ozet $S/yayin/_oehdotnet.exe)</dsig:DigestValue></hash>
    </dependentAssembly>
  </dependency>
  <file name="Yenilikler.txt" size="$(stat -c %s $S/yayin/Yenilikler.txt)">
    <hash><dsig:DigestMethod Algorithm="http://www.w3.org/2000/09/xmldsig#sha256" /><dsig:DigestValue>$(ozet $S/yayin/Yenilikler.txt)</dsig:DigestValue></hash>
  </file>
  <file name="_oehdotnet.exe.config" size="0">
    <hash><dsig:DigestMethod Algorithm="http://www.w3.org/2000/09/xmldsig#sha256" /><dsig:DigestValue></dsig:DigestValue></hash>
  </file>
</asmv1:assembly>
XML
exec /usr/bin/python3 -m http.server 8092 --bind 127.0.0.1 --directory $S/yayin
