namespace ErrorCodes
{
    using System;

    // S300 User Sattus Word
    [Flags]
    public enum S300ErrorCode : uint
    {
        /// <summary>
        /// One member per bit, all 32 bits used; the A-code number is the bit position plus one,
        /// e.g. bit 4 (0x10) is A005.
        /// </summary>
        htemp = 0x00000001,      // 'A001'  Kühlkörpertemperatur zu hoch
        overVltg = 0x00000002,   // 'A002'  Obere Spannungsgrenze unterschritten
        follow = 0x00000004,     // 'A003'  Lageregler kann nicht folgen
        encoder = 0x00000008,    // 'A004'  Lageistwert fehlerhaft
        underVltg = 0x00000010,  // 'A005'  Untere Spannungsgrenze unterschritten
        mTemp = 0x00000020,      // 'A006'  Motortemperatur zu hoch
        supply = 0x00000040,     // 'A007'  Hilfsspannung des PC-Kartenanschlusses fehlt
        overSpd = 0x00000080,    // 'A008'  Geschwindigkeitsgrenze überschritten
        eeprom = 0x00000100,     // 'A009'  Fehler auf EEPROM
        bcc = 0x00000200,        // 'A010'  Objektprüfsumme
        brake = 0x00000400,      // 'A011'  Fehler im Bremsenkreis
        phase = 0x00000800,      // 'A012'  Phasendifferenz des Encoders zu hoch
        eTemp = 0x00001000,      // 'A013'  Endstufentemperatur zu hoch
        power = 0x00002000,      // 'A014'  Endstufenausgang überlastet
        i2t = 0x00004000,        // 'A015'  Endstufenüberlast (I2t-Grenze)
        netBTB = 0x00008000,     // 'A016'  X11 und X23 nicht gebrückt
        adConverter = 0x00010000,// 'A017'  Fehler im Analog/Digital-Wandler der Endstufe
        ballast = 0x00020000,    // 'A018'  Überlast des internen Bremswiderstands
        mainSPhase = 0x00040000, // 'A019'  Phase der Versorgungsspannung fehlt
        slot = 0x00080000,       // 'A020'  Strom im gesteckten Schalter/Wahlschalter zu groß
        handle = 0x00100000,     // 'A021'  Wartungshandgerät falsch angeschlossen
        io = 0x00200000,         // 'A022'  Schalter/Wahlschalter falsch gesteckt
        bus_off = 0x00400000,    // 'A023'  Kommunikationsproblem BUS OFF
        /// <summary>
        /// This bit is driven by the warning mask, so it can be set without a fault being present.
        /// </summary>
        wMask = 0x00800000,      // 'A024'  Warnmaske zeigt Warn. im user status (Achtung: Haltebrems-Ansteuerung, Default in der Datenbank bereits ein)
        commut = 0x01000000,     // 'A025'  Kommunikation zwischen µC und Spannungstestkarte gestört
        ls = 0x02000000,         // 'A026'  Synchronisierung zwischen Lage und Strom fehlgeschlagen
        as300 = 0x04000000,      // 'A027'  Antriebssystem-Kontrolle löste Fail-Safe-Modus aus
        badExtp = 0x08000000,    // 'A028'  Generator-/Motorspannung zu groß
        sercos = 0x10000000,     // 'A029'  Fehler beim Zugriff auf Objekte 0x3000 und 0x3020
        /// <summary>
        /// Set together with the individual error bits it sums up, so a decoded word lists it
        /// beside them.
        /// </summary>
        emergency = 0x20000000,  // 'A030'  Summenfehler aller Payload-Error-Class Fehler
        badSoft = 0x40000000,    // 'A031'  unzulässige Software-Kombination (nur auf neu)
        /// <summary>
        /// When this bit is set, the cause is read from the extended signalling field, decoded with
        /// S300PanicCode.
        /// </summary>
        panic = 0x80000000, 	 // 'A032'  -> siehe extendet signalling field
    }
}
