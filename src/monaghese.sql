-- The monaghese database: tenders, companies, goods, the goods that companies supply and the
-- companies' bids in tenders.
CREATE TABLE monaghese (
    idmonaghese int IDENTITY(1,1) PRIMARY KEY,
    Comment nvarchar(1000) NULL,
    datemonaghese datetime NULL,
    dateErsal datetime NULL,
    dateResult datetime NULL,
    type nvarchar(100) NULL
);

CREATE TABLE Company (
    idcompany int IDENTITY(1,1) PRIMARY KEY,
    name nvarchar(100) NULL
);

CREATE TABLE Kala (
    idkala int IDENTITY(1,1) PRIMARY KEY,
    name nvarchar(100) NULL
);

CREATE TABLE KalaCompany (
    idKalaCompany int IDENTITY(1,1) PRIMARY KEY,
    idcompany int NULL,
    idKala int NULL,
    Quality int NULL
);

-- datetime is the delivery time in days.
CREATE TABLE Participate (
    idParticipate int IDENTITY(1,1) PRIMARY KEY,
    idCompany int NULL,
    idmonaghese int NULL,
    number int NULL,
    Quality int NULL,
    Validation nvarchar(100) NULL,
    location nvarchar(200) NULL,
    price int NULL,
    datetime int NULL
);

-- No form enters companies or goods: these fill the pickers.
INSERT INTO Company (name) VALUES (N'شرکت پارس');
INSERT INTO Company (name) VALUES (N'شرکت البرز');
INSERT INTO Company (name) VALUES (N'شرکت سپاهان');
INSERT INTO Kala (name) VALUES (N'کاغذ');
INSERT INTO Kala (name) VALUES (N'رایانه');
INSERT INTO Kala (name) VALUES (N'میز اداری');
