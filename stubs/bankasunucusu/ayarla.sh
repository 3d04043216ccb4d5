#!/bin/sh
# Points an installation's settings (KEY_URL_TEST, KEY_URL_UPDATE in the encrypted
# Veriler/Ayarlar.xml) at the stand-in server, writing them through BriteNor:
#   stubs/bankasunucusu/ayarla.sh bin [http://127.0.0.1:8091]
set -e
D=$(cd "$1" && pwd); U=${2:-http://127.0.0.1:8091}
cat > /tmp/ayarla.cs <<KOD
class Ayarla
{
    static void Main()
    {
        BriteNor.LanratraXmlSerializable.Load(ref BriteNor.Data.Ayarlar);
        BriteNor.Data.Ayarlar.find(BriteNor.Ayarlar.KEY_URL_TEST).AyarValue = "$U/";
        BriteNor.Data.Ayarlar.find(BriteNor.Ayarlar.KEY_URL_UPDATE).AyarValue = "$U/downloadlinks.csv";
        BriteNor.LanratraXmlSerializable.Save(ref BriteNor.Data.Ayarlar);
    }
}
KOD
mcs -r:"$D/BriteNor.dll" -out:"$D/ayarla.exe" /tmp/ayarla.cs
(cd "$D" && MONO_IOMAP=all mono ayarla.exe); rm -f "$D/ayarla.exe" /tmp/ayarla.cs
