#!/usr/bin/env python3
"""Regenerates ApplicationDatabase.db and EmptyProjectDatabase.db from the .sql files beside them.

Usage: python3 make_databases.py   (run from any directory)
"""
import os
import sqlite3

HERE = os.path.dirname(os.path.abspath(__file__))

for name in ("ApplicationDatabase", "EmptyProjectDatabase"):
    sql_path = os.path.join(HERE, name + ".sql")
    db_path = os.path.join(HERE, name + ".db")
    if os.path.exists(db_path):
        os.remove(db_path)
    with open(sql_path, encoding="utf-8") as f:
        schema = f.read()
    con = sqlite3.connect(db_path)
    try:
        con.executescript(schema)
        con.commit()
        con.execute("VACUUM")
    finally:
        con.close()
    print("wrote", db_path)
