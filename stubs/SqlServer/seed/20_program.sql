-- Stand-in for: the program's own database objects in the host's SQL Server database, as if its
-- scripts were already registered: the DPD tables, the views and procedures that the program and
-- the DPD library call by name. MariaDB; loaded after 10_host.sql into database DEMO.
-- Procedure parameters carry the names of the SQL Server parameters without '@'; a parameter the
-- caller leaves out comes as NULL. A procedure whose caller reads a return value is a function of
-- the same name (__i-Kurier_CzyCOB).

SET NAMES utf8mb4;

-- ---------------------------------------------------------------- DPD tables
-- Shipments sent to DPD (DB_DPD.ZapiszPrzesylke); id_wysylajacego is __DPD_Identyfikacja.id_Identyfikacja.
CREATE OR REPLACE TABLE __DPD_Przesylki (
    id_przesylki INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    sessionId BIGINT NOT NULL,
    packageId BIGINT NOT NULL,
    DataWysylki DATETIME NOT NULL,
    id_wysylajacego INT NOT NULL,
    IlePaczek INT NOT NULL,
    Request LONGTEXT NULL,
    Response LONGTEXT NULL,
    Status VARCHAR(50) NULL,
    addressSender LONGTEXT NULL,
    addressReceiver LONGTEXT NULL,
    services LONGTEXT NULL,
    PayerFid INT NULL,
    WartoscDeklarowana DECIMAL(19,4) NULL,
    CUD BOOLEAN NOT NULL DEFAULT 0,
    ROD BOOLEAN NOT NULL DEFAULT 0,
    COD BOOLEAN NOT NULL DEFAULT 0,
    KwotaPobrania DECIMAL(19,4) NULL,
    inPers BOOLEAN NOT NULL DEFAULT 0,
    selfCol BOOLEAN NOT NULL DEFAULT 0,
    privPers BOOLEAN NOT NULL DEFAULT 0,
    ref1 VARCHAR(50) NULL,
    ref2 VARCHAR(50) NULL,
    ref3 VARCHAR(50) NULL,
    Typ CHAR(1) NULL,
    KEY (packageId)
);

-- Parcels of a shipment with their label (ZapiszPaczke, ZapiszEtykiete, ZapiszWydruk, ZapiszPotwierdzenie).
CREATE OR REPLACE TABLE __DPD_Paczki (
    id_paczki INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    parcelId BIGINT NOT NULL,
    packageId BIGINT NOT NULL,
    waybill VARCHAR(50) NULL,
    Etykieta LONGBLOB NULL,
    Wydrukowano BOOLEAN NOT NULL DEFAULT 0,
    DataWydruku DATETIME NULL,
    Potwierdzono BOOLEAN NOT NULL DEFAULT 0,
    DataPotwierdzenia DATETIME NULL,
    id_potwierdzenia BIGINT NULL,
    KEY (parcelId),
    KEY (packageId)
);

-- DPD logins of the host's users (id_user is pd_Uzytkownik.uz_Id / vUzytkownik.id_usera).
CREATE OR REPLACE TABLE __DPD_Identyfikacja (
    id_Identyfikacja INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    id_user INT NOT NULL,
    login VARCHAR(50) NOT NULL,
    password VARCHAR(50) NOT NULL,
    masterFID INT NOT NULL DEFAULT 0
);

-- Countries DPD ships to: Kod is the ISO code, Opis the host's country name, Nazwa DPD's name.
CREATE OR REPLACE TABLE __DPD_Kraje (
    id_kraju INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Kod VARCHAR(10) NOT NULL,
    Opis VARCHAR(50) NOT NULL,
    Nazwa VARCHAR(50) NOT NULL,
    Aktywny BOOLEAN NOT NULL DEFAULT 1
);

-- Link of a shipment to the customer and, when sent for one, the document.
CREATE OR REPLACE TABLE __DPD_Przesylki_Powiazania (
    id_powiazania INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    packageId BIGINT NOT NULL,
    id_kh INT NOT NULL,
    id_dokumentu INT NULL,
    KEY (packageId)
);

-- ---------------------------------------------------------------- views
CREATE OR REPLACE VIEW vUzytkownik AS
    SELECT u.uz_Id AS id_usera,
           COALESCE(NULLIF(TRIM(CONCAT_WS(' ', u.uz_Imie, u.uz_Nazwisko)), ''), u.uz_Identyfikator) AS Nazwa,
           u.uz_Identyfikator AS Identyfikator
    FROM pd_Uzytkownik u;

CREATE OR REPLACE VIEW __Flagi AS
    SELECT f.flg_Id AS Id, f.flg_Text AS Opis FROM fl__Flagi f;

-- ---------------------------------------------------------------- procedures
DELIMITER //
-- The company's (the host's own) address for a sender; Kraj is the country's name as __DPD_Kraje.Opis holds it.
CREATE OR REPLACE PROCEDURE __DPD_DajDanePodmiotu(OUT NazwaPelna VARCHAR(255), OUT Adres VARCHAR(60), OUT Kod VARCHAR(8),
    OUT Miasto VARCHAR(40), OUT Kraj VARCHAR(50), OUT Telefon VARCHAR(35), OUT Email VARCHAR(100))
BEGIN
    SELECT a.adr_NazwaPelna, a.adr_Adres, a.adr_Kod, a.adr_Miejscowosc, p.pa_Nazwa, a.adr_Telefon, a.adr_Email
      INTO NazwaPelna, Adres, Kod, Miasto, Kraj, Telefon, Email
    FROM adr__Ewid a LEFT JOIN sl_Panstwo p ON p.pa_Id = a.adr_IdPanstwo
    WHERE a.adr_TypAdresu = 8
    ORDER BY a.adr_Id
    LIMIT 1;
END //

-- The same data where the host runs with the Sello shop: the shop sells as the company, whose
-- record is the same one.
CREATE OR REPLACE PROCEDURE __DPD_DajDanePodmiotuSello(OUT NazwaPelna VARCHAR(255), OUT Adres VARCHAR(60), OUT Kod VARCHAR(8),
    OUT Miasto VARCHAR(40), OUT Kraj VARCHAR(50), OUT Telefon VARCHAR(35), OUT Email VARCHAR(100))
BEGIN
    CALL __DPD_DajDanePodmiotu(NazwaPelna, Adres, Kod, Miasto, Kraj, Telefon, Email);
END //

-- Customers with their main address, in the columns of the customers page's grid layout.
CREATE OR REPLACE PROCEDURE `__i-Kurier_Klienci`()
BEGIN
    SELECT k.kh_Id AS kh_id, k.kh_Symbol,
           CASE k.kh_Rodzaj WHEN 0 THEN 'Odbiorca' WHEN 1 THEN 'Dostawca' ELSE 'Odbiorca i dostawca' END AS RodzajKlienta,
           CASE a.adr_TypAdresu WHEN 1 THEN 'Główny' WHEN 2 THEN 'Korespondencyjny' ELSE 'Dostawy' END AS TypKlienta,
           COALESCE(k.kh_WWW, '') AS kh_WWW, COALESCE(k.kh_EMail, '') AS kh_EMail, k.kh_IdGrupa, g.grk_Nazwa AS Grupa,
           k.kh_Pole1, k.kh_Pole2, k.kh_Pole3, k.kh_Pole4, k.kh_Pole5, k.kh_Pole6, k.kh_Pole7, k.kh_Pole8,
           a.adr_Symbol, a.adr_Nazwa AS Nazwa, COALESCE(a.adr_NazwaPelna, '') AS NazwaPelna, a.adr_Adres AS Adres,
           COALESCE(a.adr_Telefon, '') AS Telefon, COALESCE(a.adr_Ulica, '') AS Ulica, COALESCE(a.adr_NrDomu, '') AS NrDomu,
           COALESCE(a.adr_NrLokalu, '') AS NrLokalu, COALESCE(a.adr_Kod, '') AS Kod, COALESCE(a.adr_Miejscowosc, '') AS Miejscowosc,
           COALESCE(a.adr_NIP, '') AS NIP, a.adr_IdPanstwo AS IdPanstwo, COALESCE(p.pa_Nazwa, '') AS Panstwo
    FROM kh__Kontrahent k
    JOIN adr__Ewid a ON a.adr_IdObiektu = k.kh_Id AND a.adr_TypAdresu = 1
    LEFT JOIN sl_GrupaKh g ON g.grk_Id = k.kh_IdGrupa
    LEFT JOIN sl_Panstwo p ON p.pa_Id = a.adr_IdPanstwo
    ORDER BY k.kh_Symbol;
END //

-- Cash on delivery rule for a document: 1 when at least one condition is given and the document
-- meets every condition given (flag, category, an item whose symbol/name contains the texts,
-- remarks containing the text, the custom field "pole" containing the text), else 0.
CREATE OR REPLACE FUNCTION `__i-Kurier_CzyCOB`(id_dok INT, id_flagi INT, id_kategorii INT, symbol VARCHAR(255),
    nazwa VARCHAR(255), uwaga VARCHAR(255), poleZawiera VARCHAR(255), pole VARCHAR(255)) RETURNS INT
    NOT DETERMINISTIC READS SQL DATA
BEGIN
    IF id_flagi IS NULL AND id_kategorii IS NULL AND symbol IS NULL AND nazwa IS NULL AND uwaga IS NULL AND poleZawiera IS NULL THEN
        RETURN 0;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM dok__Dokument d WHERE d.dok_Id = id_dok) THEN
        RETURN 0;
    END IF;
    IF id_flagi IS NOT NULL AND NOT EXISTS (SELECT 1 FROM fl_Wartosc w WHERE w.flw_IdObiektu = id_dok AND w.flw_IdFlagi = id_flagi) THEN
        RETURN 0;
    END IF;
    IF id_kategorii IS NOT NULL AND NOT EXISTS (SELECT 1 FROM dok__Dokument d WHERE d.dok_Id = id_dok AND d.dok_KatId = id_kategorii) THEN
        RETURN 0;
    END IF;
    IF (symbol IS NOT NULL OR nazwa IS NOT NULL) AND NOT EXISTS (
        SELECT 1 FROM dok_Pozycja o JOIN tw__Towar t ON t.tw_Id = o.ob_TowId
        WHERE o.ob_DokHanId = id_dok
          AND (symbol IS NULL OR LOCATE(symbol, t.tw_Symbol) > 0)
          AND (nazwa IS NULL OR LOCATE(nazwa, t.tw_Nazwa) > 0)) THEN
        RETURN 0;
    END IF;
    IF uwaga IS NOT NULL AND NOT EXISTS (SELECT 1 FROM dok__Dokument d WHERE d.dok_Id = id_dok AND LOCATE(uwaga, d.dok_Uwagi) > 0) THEN
        RETURN 0;
    END IF;
    IF poleZawiera IS NOT NULL AND NOT EXISTS (
        SELECT 1 FROM dok__Dokument d
        JOIN pw_Pole f ON f.pwp_TypObiektu = d.dok_Typ AND f.pwp_Nazwa = pole
        JOIN pw_Dane v ON v.pwd_IdPola = f.pwp_Id AND v.pwd_IdObiektu = d.dok_Id
        WHERE d.dok_Id = id_dok AND LOCATE(poleZawiera, v.pwd_Tekst) > 0) THEN
        RETURN 0;
    END IF;
    RETURN 1;
END //

-- Sets the document's flag with a comment (an id of 0 or below takes the flag off).
CREATE OR REPLACE PROCEDURE __UstawFlage(IN id_dok INT, IN IdFlagi INT, IN Komentarz VARCHAR(512), IN id_u INT)
BEGIN
    IF IdFlagi IS NULL OR IdFlagi <= 0 THEN
        DELETE FROM fl_Wartosc WHERE flw_IdObiektu = id_dok;
    ELSEIF NOT EXISTS (SELECT 1 FROM fl__Flagi f WHERE f.flg_Id = IdFlagi) THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Nie ma takiej flagi.';
    ELSE
        INSERT INTO fl_Wartosc(flw_IdObiektu, flw_IdFlagi, flw_Komentarz, flw_CzasOstatniejZmiany, flw_IdUzytkownika)
            VALUES(id_dok, IdFlagi, NULLIF(Komentarz, ''), NOW(), id_u)
            ON DUPLICATE KEY UPDATE flw_IdFlagi = IdFlagi, flw_Komentarz = NULLIF(Komentarz, ''),
                                    flw_CzasOstatniejZmiany = NOW(), flw_IdUzytkownika = id_u;
    END IF;
END //

-- Custom field of a document by its name; Typ is the document type (dok_Typ), NULL or 0 takes the document's own.
CREATE OR REPLACE PROCEDURE __DajPWDok(IN id_dok INT, IN Typ INT, IN Nazwa VARCHAR(50), OUT Wynik VARCHAR(255))
BEGIN
    SET Wynik = (SELECT v.pwd_Tekst
                 FROM dok__Dokument d
                 JOIN pw_Pole f ON f.pwp_Nazwa = Nazwa AND f.pwp_TypObiektu = IF(COALESCE(Typ, 0) = 0, d.dok_Typ, Typ)
                 JOIN pw_Dane v ON v.pwd_IdPola = f.pwp_Id AND v.pwd_IdObiektu = d.dok_Id
                 WHERE d.dok_Id = id_dok
                 LIMIT 1);
END //

CREATE OR REPLACE PROCEDURE __UstawPWDok(IN id_dok INT, IN Typ INT, IN Nazwa VARCHAR(50), IN Wartosc VARCHAR(255))
BEGIN
    DECLARE idPola INT;
    SET idPola = (SELECT f.pwp_Id
                  FROM dok__Dokument d
                  JOIN pw_Pole f ON f.pwp_Nazwa = Nazwa AND f.pwp_TypObiektu = IF(COALESCE(Typ, 0) = 0, d.dok_Typ, Typ)
                  WHERE d.dok_Id = id_dok
                  LIMIT 1);
    IF idPola IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Dokument nie ma takiego pola własnego.';
    END IF;
    INSERT INTO pw_Dane(pwd_IdPola, pwd_IdObiektu, pwd_Tekst) VALUES(idPola, id_dok, Wartosc)
        ON DUPLICATE KEY UPDATE pwd_Tekst = Wartosc;
END //

-- Weight of a document in kg: quantity times the product's mass over its items.
CREATE OR REPLACE PROCEDURE __DajWageDlaDok(IN id_dok INT, OUT Wynik DECIMAL(19,4))
BEGIN
    SET Wynik = (SELECT COALESCE(SUM(o.ob_Ilosc * COALESCE(t.tw_Masa, 0)), 0)
                 FROM dok_Pozycja o JOIN tw__Towar t ON t.tw_Id = o.ob_TowId
                 WHERE o.ob_DokHanId = id_dok);
END //
DELIMITER ;

-- ---------------------------------------------------------------- demo data
INSERT INTO __DPD_Identyfikacja(id_user, login, password, masterFID) VALUES
 (1, 'demo', 'demo', 1001),
 (2, 'magazyn', 'magazyn', 1002);

INSERT INTO __DPD_Kraje(Kod, Opis, Nazwa, Aktywny) VALUES
 ('PL', 'Polska', 'Poland', 1),
 ('DE', 'Niemcy', 'Germany', 1),
 ('CZ', 'Czechy', 'Czech Republic', 1),
 ('SK', 'Słowacja', 'Slovakia', 1),
 ('LT', 'Litwa', 'Lithuania', 0);
