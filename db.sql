create table admin (adminName text, password text);
create table webtopic (id integer primary key, title text, content text, type text);
create table clear (id integer primary key, title text, content text);
insert into admin values ('admin', 'admin123');
