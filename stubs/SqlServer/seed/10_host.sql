-- Stand-in for: the host's ("GT" sales system) SQL Server database, as the program's SQL reads it.
-- MariaDB schema of database DEMO: only the tables, columns, views and procedures that the SQL of
-- the program and its libraries names, plus a little demo data for tries and tests.
-- Functions SQL Server has and MariaDB lacks under the same name (getdate, LEN, DATALENGTH) are here
-- as stored functions. Bit columns are BOOLEAN, money columns DECIMAL(19,4), image columns LONGBLOB.
-- Loaded by the stand-in's start script (mysql client, DELIMITER aware) into an empty database DEMO.
-- Address types (adr_TypAdresu): 1 main address of a customer, 2 correspondence address,
-- 3 delivery address, 8 the company itself. adr_Historia keeps the copy of an address that a
-- document points to (dok_*AdreshId).

SET NAMES utf8mb4;

-- ---------------------------------------------------------------- functions of SQL Server
DELIMITER //
CREATE OR REPLACE FUNCTION getdate() RETURNS DATETIME(3) NOT DETERMINISTIC NO SQL
    RETURN NOW(3) //
-- LEN: number of characters without trailing spaces.
CREATE OR REPLACE FUNCTION LEN(s LONGTEXT) RETURNS INT DETERMINISTIC NO SQL
    RETURN CHAR_LENGTH(RTRIM(s)) //
-- DATALENGTH: number of bytes of a value (NULL for NULL).
CREATE OR REPLACE FUNCTION DATALENGTH(b LONGBLOB) RETURNS INT DETERMINISTIC NO SQL
    RETURN OCTET_LENGTH(b) //
DELIMITER ;

-- ---------------------------------------------------------------- dictionaries
CREATE OR REPLACE TABLE sl_Panstwo (
    pa_Id INT NOT NULL PRIMARY KEY,
    pa_Nazwa VARCHAR(50) NOT NULL,
    pa_KodPanstwaUE VARCHAR(2) NULL
);

CREATE OR REPLACE TABLE sl_Wojewodztwo (
    woj_Id INT NOT NULL PRIMARY KEY,
    woj_Nazwa VARCHAR(50) NOT NULL
);

CREATE OR REPLACE TABLE sl_Kategoria (
    kat_Id INT NOT NULL PRIMARY KEY,
    kat_Nazwa VARCHAR(50) NOT NULL
);

CREATE OR REPLACE TABLE sl_GrupaKh (
    grk_Id INT NOT NULL PRIMARY KEY,
    grk_Nazwa VARCHAR(50) NOT NULL
);

CREATE OR REPLACE TABLE sl_CechaKh (
    ckh_Id INT NOT NULL PRIMARY KEY,
    ckh_Nazwa VARCHAR(50) NOT NULL
);

CREATE OR REPLACE TABLE sl_GrupaTw (
    grt_Id INT NOT NULL PRIMARY KEY,
    grt_Nazwa VARCHAR(50) NOT NULL
);

CREATE OR REPLACE TABLE sl_CechaTw (
    ctw_Id INT NOT NULL PRIMARY KEY,
    ctw_Nazwa VARCHAR(50) NOT NULL
);

CREATE OR REPLACE TABLE sl_Magazyn (
    mag_Id INT NOT NULL PRIMARY KEY,
    mag_Symbol VARCHAR(3) NOT NULL,
    mag_Nazwa VARCHAR(50) NOT NULL
);

CREATE OR REPLACE TABLE sl_FormaPlatnosci (
    fp_Id INT NOT NULL PRIMARY KEY,
    fp_Nazwa VARCHAR(50) NOT NULL,
    fp_Termin INT NOT NULL DEFAULT 0
);

-- Currency tables of a bank (one per date) and the rates in them.
CREATE OR REPLACE TABLE sl_WalutaTabelaKursow (
    wtk_Id INT NOT NULL PRIMARY KEY,
    wtk_IdBanku INT NOT NULL,
    wtk_Data DATETIME NOT NULL,
    wtk_Symbol VARCHAR(30) NULL
);

CREATE OR REPLACE TABLE sl_WalutaKurs (
    wk_Id INT NOT NULL PRIMARY KEY,
    wk_IdTabeli INT NOT NULL,
    wk_Symbol VARCHAR(3) NOT NULL,
    wk_Sredni DECIMAL(19,4) NOT NULL,
    wk_Zakup DECIMAL(19,4) NOT NULL,
    wk_Sprzedaz DECIMAL(19,4) NOT NULL
);

-- Last identifier handed out per table, for spIdentyfikator.
CREATE OR REPLACE TABLE ins_ident (
    ido_Nazwa VARCHAR(50) NOT NULL PRIMARY KEY,
    ido_Wartosc INT NOT NULL
);

-- ---------------------------------------------------------------- users (operators) and rights
CREATE OR REPLACE TABLE pd_Uzytkownik (
    uz_Id INT NOT NULL PRIMARY KEY,
    uz_Identyfikator VARCHAR(20) NOT NULL,
    uz_Imie VARCHAR(30) NULL,
    uz_Nazwisko VARCHAR(50) NULL,
    uz_Haslo VARCHAR(50) NOT NULL DEFAULT '',
    uz_Email VARCHAR(100) NULL,
    uz_Telefon VARCHAR(35) NULL
);

-- A right of a user in a module; pu_IdMagazynu NULL gives it in every warehouse.
CREATE OR REPLACE TABLE pd_UzytkownikPrawo (
    pu_IdUzytkownika INT NOT NULL,
    pu_Modul VARCHAR(20) NOT NULL,
    pu_Uprawnienie VARCHAR(50) NOT NULL,
    pu_IdMagazynu INT NULL
);

-- ---------------------------------------------------------------- customers and addresses
CREATE OR REPLACE TABLE kh__Kontrahent (
    kh_Id INT NOT NULL PRIMARY KEY,
    kh_Symbol VARCHAR(20) NOT NULL,
    kh_Rodzaj INT NOT NULL DEFAULT 0,      -- 0 odbiorca, 1 dostawca, 2 odbiorca i dostawca
    kh_WWW VARCHAR(100) NULL,
    kh_EMail VARCHAR(100) NULL,
    kh_IdGrupa INT NULL,
    kh_Pole1 VARCHAR(50) NULL, kh_Pole2 VARCHAR(50) NULL, kh_Pole3 VARCHAR(50) NULL, kh_Pole4 VARCHAR(50) NULL,
    kh_Pole5 VARCHAR(50) NULL, kh_Pole6 VARCHAR(50) NULL, kh_Pole7 VARCHAR(50) NULL, kh_Pole8 VARCHAR(50) NULL
);

CREATE OR REPLACE TABLE adr__Ewid (
    adr_Id INT NOT NULL PRIMARY KEY,
    adr_IdObiektu INT NOT NULL,
    adr_TypAdresu INT NOT NULL,
    adr_Symbol VARCHAR(20) NULL,
    adr_Nazwa VARCHAR(50) NULL,
    adr_NazwaPelna VARCHAR(255) NULL,
    adr_Adres VARCHAR(60) NULL,
    adr_Ulica VARCHAR(60) NULL,
    adr_NrDomu VARCHAR(10) NULL,
    adr_NrLokalu VARCHAR(10) NULL,
    adr_Kod VARCHAR(8) NULL,
    adr_Miejscowosc VARCHAR(40) NULL,
    adr_Telefon VARCHAR(35) NULL,
    adr_Email VARCHAR(100) NULL,
    adr_NIP VARCHAR(20) NULL,
    adr_IdWojewodztwo INT NULL,
    adr_IdPanstwo INT NULL,
    KEY (adr_IdObiektu, adr_TypAdresu)
);

CREATE OR REPLACE TABLE adr_Historia (
    adrh_Id INT NOT NULL PRIMARY KEY,
    adrh_IdAdresu INT NOT NULL,
    adrh_Symbol VARCHAR(20) NULL,
    adrh_Nazwa VARCHAR(50) NULL,
    adrh_NazwaPelna VARCHAR(255) NULL,
    adrh_Adres VARCHAR(60) NULL,
    adrh_Ulica VARCHAR(60) NULL,
    adrh_NrDomu VARCHAR(10) NULL,
    adrh_NrLokalu VARCHAR(10) NULL,
    adrh_Kod VARCHAR(8) NULL,
    adrh_Miejscowosc VARCHAR(40) NULL,
    adrh_Telefon VARCHAR(35) NULL,
    adrh_NIP VARCHAR(20) NULL,
    adrh_IdPanstwo INT NULL
);

-- ---------------------------------------------------------------- products
CREATE OR REPLACE TABLE tw__Towar (
    tw_Id INT NOT NULL PRIMARY KEY,
    tw_Symbol VARCHAR(20) NOT NULL,
    tw_Nazwa VARCHAR(50) NOT NULL,
    tw_PodstKodKresk VARCHAR(20) NOT NULL DEFAULT '',
    tw_Masa DECIMAL(19,4) NULL,             -- kg
    tw_IdGrupa INT NULL,
    tw_IdProducenta INT NULL                -- kh_Id
);

CREATE OR REPLACE TABLE tw_KodKreskowy (
    kk_Id INT NOT NULL PRIMARY KEY,
    kk_IdTowar INT NOT NULL,
    kk_Kod VARCHAR(20) NOT NULL
);

CREATE OR REPLACE TABLE tw_JednMiary (
    jm_IdTowar INT NOT NULL,
    jm_IdJednMiary VARCHAR(10) NOT NULL,
    jm_Przelicznik DECIMAL(19,4) NOT NULL DEFAULT 1,
    PRIMARY KEY (jm_IdTowar, jm_IdJednMiary)
);

-- ---------------------------------------------------------------- documents
CREATE OR REPLACE TABLE dok__Dokument (
    dok_Id INT NOT NULL PRIMARY KEY,
    dok_Typ INT NOT NULL,
    dok_Podtyp INT NOT NULL DEFAULT 0,
    dok_MagId INT NULL,
    dok_NrPelny VARCHAR(30) NOT NULL,
    dok_DoDokNrPelny VARCHAR(30) NULL,
    dok_DataWyst DATETIME NOT NULL,
    dok_DataMag DATETIME NULL,
    dok_KatId INT NULL,
    dok_PersonelId INT NULL,
    dok_Wystawil VARCHAR(40) NULL,
    dok_OdbiorcaId INT NULL,
    dok_OdbiorcaAdreshId INT NULL,
    dok_PlatnikId INT NULL,
    dok_PlatnikAdreshId INT NULL,
    dok_AdresDostawyId INT NULL,
    dok_AdresDostawyAdreshId INT NULL,
    dok_WartNetto DECIMAL(19,4) NOT NULL DEFAULT 0,
    dok_WartVat DECIMAL(19,4) NOT NULL DEFAULT 0,
    dok_WartBrutto DECIMAL(19,4) NOT NULL DEFAULT 0,
    dok_KwWartosc DECIMAL(19,4) NOT NULL DEFAULT 0,
    dok_KwDoZaplaty DECIMAL(19,4) NOT NULL DEFAULT 0,
    dok_KwKredyt DECIMAL(19,4) NOT NULL DEFAULT 0,
    dok_KartaId INT NULL,
    dok_KredytId INT NULL,
    dok_Uwagi VARCHAR(500) NULL,
    dok_Tytul VARCHAR(50) NULL,
    dok_PodTytul VARCHAR(50) NULL
);

CREATE OR REPLACE TABLE dok_Pozycja (
    ob_Id INT NOT NULL PRIMARY KEY,
    ob_DokHanId INT NOT NULL,
    ob_TowId INT NOT NULL,
    ob_Ilosc DECIMAL(19,4) NOT NULL,
    KEY (ob_DokHanId)
);

-- Flags of documents (one flag per document) and their definitions.
CREATE OR REPLACE TABLE fl__Flagi (
    flg_Id INT NOT NULL PRIMARY KEY,
    flg_Text VARCHAR(50) NOT NULL
);

CREATE OR REPLACE TABLE fl_Wartosc (
    flw_IdObiektu INT NOT NULL PRIMARY KEY,
    flw_IdFlagi INT NOT NULL,
    flw_Komentarz VARCHAR(512) NULL,
    flw_CzasOstatniejZmiany DATETIME NULL,
    flw_IdUzytkownika INT NULL
);

-- Custom fields of documents: definitions per document type and values per document.
CREATE OR REPLACE TABLE pw_Pole (
    pwp_Id INT NOT NULL PRIMARY KEY,
    pwp_TypObiektu INT NOT NULL,           -- dok_Typ
    pwp_Nazwa VARCHAR(50) NOT NULL
);

CREATE OR REPLACE TABLE pw_Dane (
    pwd_IdPola INT NOT NULL,
    pwd_IdObiektu INT NOT NULL,
    pwd_Tekst VARCHAR(255) NULL,
    PRIMARY KEY (pwd_IdPola, pwd_IdObiektu)
);

-- ---------------------------------------------------------------- procedures
DELIMITER //
-- Next identifier(s) for a table: reserves ilosc ids and gives the first one in id.
CREATE OR REPLACE PROCEDURE spIdentyfikator(IN tabela VARCHAR(50), IN ilosc INT, OUT id INT)
BEGIN
    IF ilosc IS NULL OR ilosc < 1 THEN SET ilosc = 1; END IF;
    INSERT INTO ins_ident(ido_Nazwa, ido_Wartosc) VALUES(tabela, ilosc)
        ON DUPLICATE KEY UPDATE ido_Wartosc = ido_Wartosc + ilosc;
    SELECT i.ido_Wartosc - ilosc + 1 INTO id FROM ins_ident i WHERE i.ido_Nazwa = tabela;
END //

-- Gives one row when the user has the right in the module (in the warehouse, when one is given);
-- no row means no right.
CREATE OR REPLACE PROCEDURE sp_CzyUserMaPrawo(IN idUsera INT, IN uprawnienie VARCHAR(50), IN modul VARCHAR(20), IN idMagazynu INT)
BEGIN
    SELECT p.pu_IdUzytkownika AS IdUzytkownika, p.pu_Uprawnienie AS Uprawnienie
    FROM pd_UzytkownikPrawo p
    WHERE p.pu_IdUzytkownika = idUsera AND p.pu_Uprawnienie = uprawnienie AND p.pu_Modul = modul
      AND (idMagazynu IS NULL OR p.pu_IdMagazynu IS NULL OR p.pu_IdMagazynu = idMagazynu)
    LIMIT 1;
END //
DELIMITER ;

-- ---------------------------------------------------------------- demo data
INSERT INTO sl_Panstwo VALUES
 (1,'Polska','PL'),(2,'Niemcy','DE'),(3,'Czechy','CZ'),(4,'Słowacja','SK'),(5,'Litwa','LT'),(6,'Norwegia',NULL);

INSERT INTO sl_Wojewodztwo VALUES
 (1,'mazowieckie'),(2,'małopolskie'),(3,'wielkopolskie'),(4,'śląskie'),(5,'pomorskie'),(6,'łódzkie');

INSERT INTO sl_Kategoria VALUES (1,'Ogólna'),(2,'Wysyłka kurierem'),(3,'Za pobraniem'),(4,'Wysłano');

INSERT INTO sl_GrupaKh VALUES (1,'Podstawowa'),(2,'Hurt'),(3,'Detal');
INSERT INTO sl_CechaKh VALUES (1,'Stały klient'),(2,'VIP');
INSERT INTO sl_GrupaTw VALUES (1,'Podstawowa'),(2,'Odzież'),(3,'Akcesoria');
INSERT INTO sl_CechaTw VALUES (1,'Promocja'),(2,'Nowość');
INSERT INTO sl_Magazyn VALUES (1,'MAG','Magazyn główny'),(2,'SKL','Sklep');
INSERT INTO sl_FormaPlatnosci VALUES (1,'Gotówka',0),(2,'Przelew 7 dni',7),(3,'Przelew 14 dni',14),(4,'Pobranie',0);

INSERT INTO sl_WalutaTabelaKursow VALUES
 (1,1,'2026-01-02','001/A/NBP/2026'),(2,1,'2026-01-05','002/A/NBP/2026'),(3,1,'2026-01-07','003/A/NBP/2026'),
 (4,2,'2026-01-05','BANK 1/2026'),(5,1,'2026-01-08','004/A/NBP/2026');
INSERT INTO sl_WalutaKurs VALUES
 (1,1,'EUR',4.2100,4.1700,4.2500),(2,1,'USD',3.6100,3.5700,3.6500),
 (3,2,'EUR',4.2200,4.1800,4.2600),(4,2,'USD',3.6000,3.5600,3.6400),
 (5,3,'EUR',4.2300,4.1900,4.2700),(6,3,'USD',3.6200,3.5800,3.6600),
 (7,4,'EUR',4.2000,4.1500,4.2500),
 (8,5,'EUR',4.2400,4.2000,4.2800),(9,5,'USD',3.6300,3.5900,3.6700);

INSERT INTO pd_Uzytkownik VALUES
 (1,'Szef','Jan','Kowalski','','jan.kowalski@demo.example','22 100 20 30'),
 (2,'Magazyn','Anna','Nowak','magazyn','anna.nowak@demo.example','22 100 20 31');
INSERT INTO pd_UzytkownikPrawo VALUES
 (1,'SUBIEKT','dok_dodaj',NULL),(1,'SUBIEKT','dok_usun',NULL),(2,'SUBIEKT','dok_dodaj',1);

INSERT INTO kh__Kontrahent VALUES
 (1,'ALFA',0,'www.alfa.example','biuro@alfa.example',2,'Pole A1',NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (2,'BETA',2,'www.beta.example','sklep@beta.example',3,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (3,'KOWALSKI',0,NULL,'p.kowalski@poczta.example',3,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL),
 (4,'GAMMA-DE',0,'www.gamma.example','info@gamma.example',2,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL);

INSERT INTO adr__Ewid VALUES
 (1,1,8,'DEMO','Demo Sp. z o.o.','Przedsiębiorstwo Handlowe Demo Sp. z o.o.','ul. Przykładowa 1','Przykładowa','1',NULL,'00-001','Warszawa','22 100 20 00','biuro@demo.example','123-456-32-18',1,1),
 (2,1,1,'ALFA','Alfa','Alfa Hurtownia Sp. z o.o.','ul. Polna 5/2','Polna','5','2','30-001','Kraków','12 300 40 50',NULL,'526-104-08-28',2,1),
 (3,1,2,'ALFA','Alfa','Alfa Hurtownia Sp. z o.o.','skr. pocztowa 12','Skrytka pocztowa','12',NULL,'30-960','Kraków','12 300 40 51',NULL,'526-104-08-28',2,1),
 (4,1,3,'ALFA','Alfa - magazyn','Alfa Hurtownia Sp. z o.o. - magazyn','ul. Składowa 9','Składowa','9',NULL,'32-020','Wieliczka','12 300 40 59',NULL,NULL,2,1),
 (5,2,1,'BETA','Beta','Sklep Beta s.c.','ul. Długa 10','Długa','10',NULL,'61-001','Poznań','61 850 10 10',NULL,'778-000-11-22',3,1),
 (6,3,1,'KOWALSKI','Piotr Kowalski','Piotr Kowalski','ul. Krótka 3/7','Krótka','3','7','90-002','Łódź','600 700 800',NULL,NULL,6,1),
 (7,4,1,'GAMMA-DE','Gamma GmbH','Gamma Handels GmbH','Hauptstraße 20','Hauptstraße','20',NULL,'10115','Berlin','+49 30 1234567',NULL,'DE123456789',NULL,2);

INSERT INTO adr_Historia VALUES
 (1,2,'ALFA','Alfa','Alfa Hurtownia Sp. z o.o.','ul. Polna 5/2','Polna','5','2','30-001','Kraków','12 300 40 50','526-104-08-28',1),
 (2,4,'ALFA','Alfa - magazyn','Alfa Hurtownia Sp. z o.o. - magazyn','ul. Składowa 9','Składowa','9',NULL,'32-020','Wieliczka','12 300 40 59',NULL,1),
 (3,5,'BETA','Beta','Sklep Beta s.c.','ul. Długa 10','Długa','10',NULL,'61-001','Poznań','61 850 10 10','778-000-11-22',1),
 (4,6,'KOWALSKI','Piotr Kowalski','Piotr Kowalski','ul. Krótka 3/7','Krótka','3','7','90-002','Łódź','600 700 800',NULL,1),
 (5,7,'GAMMA-DE','Gamma GmbH','Gamma Handels GmbH','Hauptstraße 20','Hauptstraße','20',NULL,'10115','Berlin','+49 30 1234567','DE123456789',2);

INSERT INTO tw__Towar VALUES
 (1,'KUBEK','Kubek ceramiczny','5901234123457',0.3500,3,2),
 (2,'KOSZULKA','Koszulka bawełniana','5901234123464',0.2000,2,2),
 (3,'TORBA','Torba podróżna','',1.2000,3,NULL),
 (4,'USL-TR','Usługa transportowa','',NULL,1,NULL);
INSERT INTO tw_KodKreskowy VALUES (1,1,'2000000000015'),(2,2,'2000000000022');
INSERT INTO tw_JednMiary VALUES (1,'szt.',1),(2,'szt.',1),(2,'opak.',10),(3,'szt.',1),(4,'usł.',1);

-- Document types (dok_Typ) as the program's filter names them: 2 FS, 11 WZ, 16 ZK, 21 PA.
INSERT INTO dok__Dokument VALUES
 (1,16,0,1,'ZK 1/2026',NULL,'2026-01-05 10:00','2026-01-05',2,1,'Jan Kowalski',1,1,1,1,4,2,200.00,46.00,246.00,246.00,0.00,246.00,NULL,NULL,'Dostawa na magazyn','Zamówienie','Styczeń'),
 (2,16,0,1,'ZK 2/2026',NULL,'2026-01-06 11:30','2026-01-06',3,1,'Jan Kowalski',2,3,2,3,NULL,NULL,100.00,23.00,123.00,123.00,123.00,0.00,NULL,NULL,'Płatne przy odbiorze',NULL,NULL),
 (3,16,0,2,'ZK 3/2026',NULL,'2026-01-07 09:15','2026-01-07',1,2,'Anna Nowak',3,4,3,4,NULL,NULL,50.00,11.50,61.50,61.50,61.50,0.00,NULL,NULL,NULL,NULL,NULL),
 (4,16,0,1,'ZK 4/2026',NULL,'2026-01-08 14:00','2026-01-08',1,1,'Jan Kowalski',4,5,4,5,NULL,NULL,400.00,0.00,400.00,400.00,0.00,400.00,NULL,NULL,'Export',NULL,NULL),
 (5,2,0,1,'FS 1/MAG/2026','ZK 1/2026','2026-01-09 12:00','2026-01-09',2,1,'Jan Kowalski',1,1,1,1,4,2,200.00,46.00,246.00,246.00,0.00,246.00,NULL,NULL,NULL,NULL,NULL),
 (6,11,0,1,'WZ 1/MAG/2026','FS 1/MAG/2026','2026-01-09 12:05','2026-01-09',NULL,1,'Jan Kowalski',1,1,1,1,4,2,200.00,46.00,246.00,246.00,0.00,246.00,NULL,NULL,NULL,NULL,NULL),
 (7,21,0,2,'PA 1/SKL/2026',NULL,'2026-01-12 16:20','2026-01-12',NULL,2,'Anna Nowak',3,4,3,4,NULL,NULL,24.39,5.61,30.00,30.00,0.00,0.00,NULL,NULL,NULL,NULL,NULL);

INSERT INTO dok_Pozycja VALUES
 (1,1,1,10),(2,1,2,5),(3,1,4,1),(4,2,3,1),(5,3,1,2),(6,4,2,20),(7,5,1,10),(8,5,2,5),(9,6,1,10),(10,6,2,5),(11,7,2,1);

INSERT INTO fl__Flagi VALUES (1,'Do wysyłki'),(2,'Pobranie'),(3,'Wysłano');
INSERT INTO fl_Wartosc VALUES (1,1,NULL,'2026-01-05 10:05',1),(2,2,'klient płaci przy odbiorze','2026-01-06 11:35',1);

INSERT INTO pw_Pole VALUES (1,16,'Nr zamówienia klienta'),(2,16,'Sposób zapłaty'),(3,16,'Nr przesyłki'),(4,2,'Nr przesyłki');
INSERT INTO pw_Dane VALUES (1,1,'ALFA/2026/001'),(2,2,'pobranie'),(1,4,'GAMMA-77');

INSERT INTO ins_ident VALUES
 ('sl_GrupaKh',3),('sl_CechaKh',2),('sl_GrupaTw',3),('sl_CechaTw',2),('kh__Kontrahent',4),('adr__Ewid',7),
 ('tw__Towar',4),('dok__Dokument',7);
