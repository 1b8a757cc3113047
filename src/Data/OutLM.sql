-- 导出至其他长人系列软件的数据库 Data\OutLM.mdb 的表结构（MyMeans.getOutConn）
CREATE TABLE T_Tournament (GameNo TEXT, TGameName TEXT, TGamePlace TEXT, TGender TEXT, TIsCurrent BIT, Tregister TEXT);
CREATE TABLE T_TeamInfo (GameNo TEXT, TeamID INTEGER, TFullName TEXT, TSimpName TEXT);
CREATE TABLE T_TeamPlaOff (GameNo TEXT, TeamID INTEGER, PlayerID INTEGER, PlaFlag TEXT, PNo INTEGER, PName TEXT, PFullName TEXT, PFamilyName TEXT, PFirstName TEXT, PPosition TEXT, PBirth TEXT, PHeight INTEGER, PWeight INTEGER, PHand TEXT, PIntGoal INTEGER, PIntMatch INTEGER, PFunction TEXT, PClub TEXT, PCode TEXT, PState TEXT);
CREATE TABLE T_RefOff (GameNo TEXT, ROID INTEGER, ROfrom TEXT, ROname TEXT, ROkind TEXT, ROcode TEXT);
