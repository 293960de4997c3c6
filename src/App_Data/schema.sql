create table UserTransaction(UserID, TransactionCategory, Amount, CreateTime);
create table Users(UserID INTEGER PRIMARY KEY, UserName, Password);
