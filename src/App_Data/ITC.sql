-- The ITC database for SQLite, as the LINQ to SQL mapping in TicketCenter_Data names it.
CREATE TABLE Committee (
    CommitteeID INTEGER PRIMARY KEY AUTOINCREMENT,
    CommitteeName VARCHAR(25),
    Chairperson VARCHAR(25),
    ChairpersonPhone VARCHAR(15),
    ChairpersonEmail VARCHAR(25),
    ContactPerson VARCHAR(25),
    ContactPersonPhone VARCHAR(15),
    ContactPersonEmail VARCHAR(25)
);

CREATE TABLE Events (
    EventID INTEGER PRIMARY KEY AUTOINCREMENT,
    EventName VARCHAR(50) NOT NULL,
    EventDate DATE NOT NULL,
    EventLocation VARCHAR(50) NOT NULL,
    EventPrice MONEY NOT NULL,
    TotalTicketsIssued INT NOT NULL,
    CommitteeID INT NOT NULL REFERENCES Committee (CommitteeID) ON DELETE CASCADE,
    Refreshments BIT,
    Posters BIT
);

CREATE TABLE JK (
    JKID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(25) NOT NULL
);

CREATE TABLE CurrentEvents (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    EventName VARCHAR(50)
);

CREATE TABLE DailySales (
    JKID INT NOT NULL REFERENCES JK (JKID),
    DateSold DATE NOT NULL,
    EventID INT NOT NULL REFERENCES Events (EventID) ON DELETE CASCADE,
    TicketsSold INT NOT NULL,
    Modified DATETIME,
    PRIMARY KEY (JKID, DateSold, EventID)
);

CREATE TABLE TransferLog (
    EventID INT NOT NULL REFERENCES Events (EventID) ON DELETE CASCADE,
    DateTransfer DATE NOT NULL,
    JKIDFrom INT NOT NULL REFERENCES JK (JKID),
    JKIDTo INT NOT NULL REFERENCES JK (JKID),
    QtyTransfer INT NOT NULL,
    Comments VARCHAR(200),
    Modified DATETIME,
    PRIMARY KEY (EventID, DateTransfer, JKIDFrom, JKIDTo)
);

CREATE TABLE BankDeposit (
    JKID INT NOT NULL REFERENCES JK (JKID),
    EventID INT NOT NULL REFERENCES Events (EventID),
    DateDeposit DATE NOT NULL,
    AmountDeposit MONEY NOT NULL,
    ReferenceNumber VARCHAR(20),
    PRIMARY KEY (JKID, EventID)
);

CREATE TABLE TicketsAllocation (
    JKID INT NOT NULL REFERENCES JK (JKID),
    EventID INT NOT NULL REFERENCES Events (EventID),
    TicketsIssued INT,
    TotalTicketsSold INT,
    TicketsCommited INT,
    TicketsRemaining INT GENERATED ALWAYS AS (TicketsIssued - IFNULL(TotalTicketsSold, 0)),
    PRIMARY KEY (JKID, EventID)
);
