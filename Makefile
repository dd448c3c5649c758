all:
	mcs -t:library -r:System.Data src/StoredProcedures.cs
	mcs -out:sqlserver.exe -r:System.Data,Mono.Data.Sqlite src/*.cs stubs/*.cs
	rm -f pubs.db
	sqlite3 pubs.db "create table authors (au_id); insert into authors values ('172-32-1176'), ('213-46-8915')"
	mono sqlserver.exe
