-- Which user has a patient's record open, and for which doctor; no row means nobody does.
CREATE TABLE IF NOT EXISTS PATIENT_ACCESS_FLAG (
    PT_NO varchar(20) PRIMARY KEY,
    USC_NAME varchar(100) NOT NULL,
    DOC_NAME varchar(100) NOT NULL
);
