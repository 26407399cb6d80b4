CREATE TABLE Admin (
    admin_id INTEGER PRIMARY KEY AUTOINCREMENT,
    admin_Username NVARCHAR,
    admin_Pass NVARCHAR
);

CREATE TABLE Users (
    UserID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName NVARCHAR,
    PassWord NVARCHAR,
    Age INT,
    Gender NVARCHAR,
    PhoneNumber NVARCHAR,
    City NVARCHAR
);
