-- Stand-in for: the program's documents-to-ship procedure [__i-Kurier_DoWysylki] in the host's SQL Server
-- database (MariaDB form; the SQL stand-in hands it the parameters by their names without '@').
-- It gives the host's documents chosen by the filter of the documents-to-ship page (type, category, flag,
-- warehouse, product symbol/name in a position, issue date range; 0, NULL or '' means any) with their
-- receiver, payer and delivery addresses in the columns of the page's grid layout (GV_DoWysylki_Default):
-- Odbiorca_/Platnik_ the address copy the document points to, ..K_ the customer's correspondence address,
-- ..D_ the customer's delivery address, Dostawa_ the document's delivery address; Pracownik_ is the
-- operator who issued the document, email the receiver's e-mail.

DELIMITER //
CREATE OR REPLACE PROCEDURE `__i-Kurier_DoWysylki`(IN Typ INT, IN KategoriaId INT, IN Flaga INT, IN MagazynId INT,
    IN TwSymbol VARCHAR(50), IN TwNazwa VARCHAR(50), IN DataOd DATETIME, IN DataDo DATETIME)
BEGIN
    SELECT d.dok_Id, d.dok_MagId, d.dok_DataWyst, d.dok_DataMag, d.dok_Typ, d.dok_Podtyp, d.dok_NrPelny, d.dok_DoDokNrPelny,
        d.dok_PersonelId, d.dok_Wystawil, d.dok_AdresDostawyId, d.dok_AdresDostawyAdreshId,
        ds.adrh_Nazwa AS Dostawa_Nazwa, ds.adrh_NazwaPelna AS Dostawa_NazwaPelna, ds.adrh_Adres AS Dostawa_Adres,
        ds.adrh_Telefon AS Dostawa_Telefon, ds.adrh_Ulica AS Dostawa_Ulica, ds.adrh_NrDomu AS Dostawa_NrDomu,
        ds.adrh_NrLokalu AS Dostawa_NrLokalu, ds.adrh_Kod AS Dostawa_Kod, ds.adrh_Miejscowosc AS Dostawa_Miejscowosc,
        ds.adrh_NIP AS Dostawa_NIP, ds.adrh_IdPanstwo AS Dostawa_IdPanstwo, dsp.pa_Nazwa AS Dostawa_Panstwo,
        d.dok_PlatnikAdreshId,
        pl.adrh_Symbol AS Platnik_Symbol, pl.adrh_Nazwa AS Platnik_Nazwa, pl.adrh_NazwaPelna AS Platnik_NazwaPelna,
        pl.adrh_Adres AS Platnik_Adres, pl.adrh_Telefon AS Platnik_Telefon, pl.adrh_Ulica AS Platnik_Ulica,
        pl.adrh_NrDomu AS Platnik_NrDomu, pl.adrh_NrLokalu AS Platnik_NrLokalu, pl.adrh_Kod AS Platnik_Kod,
        pl.adrh_Miejscowosc AS Platnik_Miejscowosc, pl.adrh_NIP AS Platnik_NIP, pl.adrh_IdPanstwo AS Platnik_IdPanstwo,
        plp.pa_Nazwa AS Platnik_Panstwo,
        plk.adr_Symbol AS PlatnikK_Symbol, plk.adr_Nazwa AS PlatnikK_Nazwa, plk.adr_NazwaPelna AS PlatnikK_NazwaPelna,
        plk.adr_Adres AS PlatnikK_Adres, plk.adr_Telefon AS PlatnikK_Telefon, plk.adr_Ulica AS PlatnikK_Ulica,
        plk.adr_NrDomu AS PlatnikK_NrDomu, plk.adr_NrLokalu AS PlatnikK_NrLokalu, plk.adr_Kod AS PlatnikK_Kod,
        plk.adr_Miejscowosc AS PlatnikK_Miejscowosc, plk.adr_NIP AS PlatnikK_NIP,
        plk.adr_IdPanstwo AS PlatnikK_IdPanstwo, plkp.pa_Nazwa AS PlatnikK_Panstwo,
        pld.adr_Symbol AS PlatnikD_Symbol, pld.adr_Nazwa AS PlatnikD_Nazwa, pld.adr_NazwaPelna AS PlatnikD_NazwaPelna,
        pld.adr_Adres AS PlatnikD_Adres, pld.adr_Telefon AS PlatnikD_Telefon, pld.adr_Ulica AS PlatnikD_Ulica,
        pld.adr_NrDomu AS PlatnikD_NrDomu, pld.adr_NrLokalu AS PlatnikD_NrLokalu, pld.adr_Kod AS PlatnikD_Kod,
        pld.adr_Miejscowosc AS PlatnikD_Miejscowosc, pld.adr_NIP AS PlatnikD_NIP,
        pld.adr_IdPanstwo AS PlatnikD_IdPanstwo, pldp.pa_Nazwa AS PlatnikD_Panstwo,
        d.dok_OdbiorcaAdreshId,
        od.adrh_Symbol AS Odbiorca_Symbol, od.adrh_Nazwa AS Odbiorca_Nazwa, od.adrh_NazwaPelna AS Odbiorca_NazwaPelna,
        od.adrh_Adres AS Odbiorca_Adres, od.adrh_Telefon AS Odbiorca_Telefon, od.adrh_Ulica AS Odbiorca_Ulica,
        od.adrh_NrDomu AS Odbiorca_NrDomu, od.adrh_NrLokalu AS Odbiorca_NrLokalu, od.adrh_Kod AS Odbiorca_Kod,
        od.adrh_Miejscowosc AS Odbiorca_Miejscowosc, od.adrh_NIP AS Odbiorca_NIP,
        od.adrh_IdPanstwo AS Odbiorca_IdPanstwo, odp.pa_Nazwa AS Odbiorca_Panstwo,
        odk.adr_Symbol AS OdbiorcaK_Symbol, odk.adr_Nazwa AS OdbiorcaK_Nazwa, odk.adr_NazwaPelna AS OdbiorcaK_NazwaPelna,
        odk.adr_Adres AS OdbiorcaK_Adres, odk.adr_Telefon AS OdbiorcaK_Telefon, odk.adr_Ulica AS OdbiorcaK_Ulica,
        odk.adr_NrDomu AS OdbiorcaK_NrDomu, odk.adr_NrLokalu AS OdbiorcaK_NrLokalu, odk.adr_Kod AS OdbiorcaK_Kod,
        odk.adr_Miejscowosc AS OdbiorcaK_Miejscowosc, odk.adr_NIP AS OdbiorcaK_NIP,
        odk.adr_IdPanstwo AS OdbiorcaK_IdPanstwo, odkp.pa_Nazwa AS OdbiorcaK_Panstwo,
        odd.adr_Symbol AS OdbiorcaD_Symbol, odd.adr_Nazwa AS OdbiorcaD_Nazwa, odd.adr_NazwaPelna AS OdbiorcaD_NazwaPelna,
        odd.adr_Adres AS OdbiorcaD_Adres, odd.adr_Telefon AS OdbiorcaD_Telefon, odd.adr_Ulica AS OdbiorcaD_Ulica,
        odd.adr_NrDomu AS OdbiorcaD_NrDomu, odd.adr_NrLokalu AS OdbiorcaD_NrLokalu, odd.adr_Kod AS OdbiorcaD_Kod,
        odd.adr_Miejscowosc AS OdbiorcaD_Miejscowosc, odd.adr_NIP AS OdbiorcaD_NIP,
        odd.adr_IdPanstwo AS OdbiorcaD_IdPanstwo, oddp.pa_Nazwa AS OdbiorcaD_Panstwo,
        d.dok_WartNetto, d.dok_WartVat, d.dok_WartBrutto, d.dok_KwWartosc, d.dok_KwDoZaplaty, d.dok_KwKredyt,
        d.dok_KartaId, d.dok_KredytId, d.dok_Uwagi, d.dok_Tytul, d.dok_PodTytul, d.dok_OdbiorcaId, d.dok_PlatnikId,
        TRIM(CONCAT(IFNULL(u.uz_Imie, ''), ' ', IFNULL(u.uz_Nazwisko, ''))) AS Pracownik, kh.kh_EMail AS email,
        u.uz_Email AS Pracownik_email, u.uz_Telefon AS Pracownik_Telefon
    FROM dok__Dokument d
        LEFT JOIN adr_Historia ds ON ds.adrh_Id = d.dok_AdresDostawyAdreshId
        LEFT JOIN sl_Panstwo dsp ON dsp.pa_Id = ds.adrh_IdPanstwo
        LEFT JOIN adr_Historia pl ON pl.adrh_Id = d.dok_PlatnikAdreshId
        LEFT JOIN sl_Panstwo plp ON plp.pa_Id = pl.adrh_IdPanstwo
        LEFT JOIN adr__Ewid plk ON plk.adr_IdObiektu = d.dok_PlatnikId AND plk.adr_TypAdresu = 2
        LEFT JOIN sl_Panstwo plkp ON plkp.pa_Id = plk.adr_IdPanstwo
        LEFT JOIN adr__Ewid pld ON pld.adr_IdObiektu = d.dok_PlatnikId AND pld.adr_TypAdresu = 3
        LEFT JOIN sl_Panstwo pldp ON pldp.pa_Id = pld.adr_IdPanstwo
        LEFT JOIN adr_Historia od ON od.adrh_Id = d.dok_OdbiorcaAdreshId
        LEFT JOIN sl_Panstwo odp ON odp.pa_Id = od.adrh_IdPanstwo
        LEFT JOIN adr__Ewid odk ON odk.adr_IdObiektu = d.dok_OdbiorcaId AND odk.adr_TypAdresu = 2
        LEFT JOIN sl_Panstwo odkp ON odkp.pa_Id = odk.adr_IdPanstwo
        LEFT JOIN adr__Ewid odd ON odd.adr_IdObiektu = d.dok_OdbiorcaId AND odd.adr_TypAdresu = 3
        LEFT JOIN sl_Panstwo oddp ON oddp.pa_Id = odd.adr_IdPanstwo
        LEFT JOIN kh__Kontrahent kh ON kh.kh_Id = d.dok_OdbiorcaId
        LEFT JOIN pd_Uzytkownik u ON u.uz_Id = d.dok_PersonelId
    WHERE (IFNULL(Typ, 0) = 0 OR d.dok_Typ = Typ)
      AND (IFNULL(KategoriaId, 0) = 0 OR d.dok_KatId = KategoriaId)
      AND (IFNULL(MagazynId, 0) = 0 OR d.dok_MagId = MagazynId)
      AND (IFNULL(Flaga, 0) = 0 OR EXISTS (SELECT 1 FROM fl_Wartosc f WHERE f.flw_IdObiektu = d.dok_Id AND f.flw_IdFlagi = Flaga))
      AND (DataOd IS NULL OR d.dok_DataWyst >= DATE(DataOd))
      AND (DataDo IS NULL OR d.dok_DataWyst < DATE(DataDo) + INTERVAL 1 DAY)
      AND (IFNULL(TwSymbol, '') = '' AND IFNULL(TwNazwa, '') = '' OR EXISTS (SELECT 1 FROM dok_Pozycja p JOIN tw__Towar t ON t.tw_Id = p.ob_TowId
            WHERE p.ob_DokHanId = d.dok_Id AND t.tw_Symbol LIKE CONCAT('%', IFNULL(TwSymbol, ''), '%')
              AND t.tw_Nazwa LIKE CONCAT('%', IFNULL(TwNazwa, ''), '%')))
    ORDER BY d.dok_DataWyst, d.dok_Id;
END //
DELIMITER ;
