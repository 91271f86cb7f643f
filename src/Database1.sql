-- The database schema and starter rows, in SQLite's SQL (the OleDb stand-in hands on to SQLite).
create table 评委信息 (
    id integer primary key autoincrement,
    序号 text,
    评委姓名 text,
    照片 blob
);

create table 选手信息 (
    id integer primary key autoincrement,
    数据1 text,
    数据2 text,
    数据3 text,
    数据4 text,
    数据5 text,
    数据6 text,
    数据7 text,
    数据8 text,
    评委1 text,
    评委2 text,
    评委3 text,
    评委4 text,
    评委5 text,
    评委6 text,
    评委7 text,
    评委8 text,
    评委9 text,
    评委10 text,
    评委11 text,
    评委12 text,
    评委13 text,
    评委14 text,
    评委15 text,
    最高分 text,
    最低分 text,
    得分 double default 0,
    是否选择 boolean default false,
    照片 blob
);

create table 系统设置 (
    id integer primary key,
    照片 blob
);

insert into 系统设置 (id) values (1), (4);

insert into 评委信息 (序号, 评委姓名) values
    ('1', '1号评委'), ('2', '2号评委'), ('3', '3号评委'), ('4', '4号评委'), ('5', '5号评委');

insert into 选手信息 (数据1, 数据2, 数据3) values
    ('001', '张伟', '红队'), ('002', '李娜', '蓝队'), ('003', '王芳', '绿队');
