-- 主数据库 Data\VALRORO.mdb 的表结构（MyMeans.getConn）
CREATE TABLE T_Tournament (GameNo TEXT, TGameName TEXT, TGamePlace TEXT, TGender TEXT, TIsCurrent BIT DEFAULT 0);
CREATE TABLE T_TeamInfo (GameNo TEXT, TeamID INTEGER, TFullName TEXT, TSimpName TEXT);
CREATE TABLE T_TeamPlaOff (GameNo TEXT, TeamID INTEGER, PlayerID INTEGER, PlaFlag TEXT, PNo INTEGER, PName TEXT, PFullName TEXT, PFamilyName TEXT, PFirstName TEXT, PPosition TEXT, PBirth TEXT, PHeight INTEGER, PWeight INTEGER, PHand TEXT, PIntGoal INTEGER, PIntMatch INTEGER, PFunction TEXT, PClub TEXT, PCode TEXT, PState TEXT DEFAULT '正常');
CREATE TABLE T_RefOff (GameNo TEXT, ROID INTEGER, ROfrom TEXT, ROname TEXT, ROkind TEXT, ROcode TEXT);
CREATE TABLE T_MatchReport (GameNo TEXT, MRefereeA INTEGER, MRefereeB INTEGER, MTechDG1 INTEGER, MTechDG2 INTEGER, MOffIHF INTEGER);
CREATE TABLE T_IndvStatistics (GameNo TEXT, TeamID INTEGER, PlayerID INTEGER);
