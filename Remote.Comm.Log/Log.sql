CREATE TABLE IF NOT EXISTS EmployeeLogInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    mid integer,
    eid integer,
    IPAddress varchar(100),
    LoginTime datetime,
    LogOutTime datetime,
    IsGD varchar(1)
);

CREATE TABLE IF NOT EXISTS ManagerLogInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LoginName varchar(50),
    IPAddress varchar(100),
    CreateTime datetime,
    Remark varchar(300),
    IsGD varchar(1),
    LoginTime datetime,
    LogOutTime datetime
);

CREATE TABLE IF NOT EXISTS OperateRecord (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    EID integer,
    MID integer,
    OperateTypeCode varchar(50),
    Comment varchar(1000),
    OperateTime datetime,
    IsGD varchar(1)
);
