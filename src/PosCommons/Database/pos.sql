-- The store's local database (SQLite): schema and starting data. DataBase runs this file when the
-- database file named by the POS_DB_PATH setting is missing. Dates are kept as the program writes
-- them (text in the program's culture).
CREATE TABLE PRODUCT_STORE (
    PRODUCT_STORE_ID TEXT PRIMARY KEY,
    STORE_NAME TEXT
);
CREATE TABLE FAULT_TYPE (
    FAULT_TYPE_ID TEXT PRIMARY KEY,
    MEMO TEXT
);
CREATE TABLE POSTING_DATE (
    PRODUCT_STORE_ID TEXT PRIMARY KEY,
    POSTING_DATE TEXT,
    LAST_POSTING_DATE TEXT,
    DZ_DATE TEXT,
    CREATED_STAMP TEXT,
    UPDATED_STAMP TEXT,
    IS_SYNC TEXT
);
INSERT INTO PRODUCT_STORE VALUES ('1001', '湖滨店');
INSERT INTO FAULT_TYPE VALUES ('10001', '质量问题');
INSERT INTO FAULT_TYPE VALUES ('10002', '临期退货');
INSERT INTO FAULT_TYPE VALUES ('10003', '包装破损');
INSERT INTO FAULT_TYPE VALUES ('10004', '配送差错');
INSERT INTO FAULT_TYPE VALUES ('10005', '残渣退货');
