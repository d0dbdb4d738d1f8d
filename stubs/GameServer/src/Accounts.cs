// Stand-in for the game server's account store: the accounts that the game server stand-in logs
// in, read from a data file ("id password nickname", one a line) and grown by CreateAccount; the cash that the
// store credited each, and the mails that a test or host puts in each one's mail box.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using sylefen;

namespace GameServer
{
    public class Account
    {
        public long playerId;
        public string id;
        public string password;
        public string name;
        public string email;
        public int cash;
        public readonly List<TMail> mails = new List<TMail>();
    }

    public class Accounts
    {
        private readonly List<Account> _accounts = new List<Account>();

        public static Accounts Load(string path)
        {
            Accounts accounts = new Accounts();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 3 && !parts[0].StartsWith("#"))
                {
                    accounts.Add(parts[0], parts[1], parts[2], string.Empty);
                }
            }
            return accounts;
        }

        public Account Add(string id, string password, string name, string email)
        {
            lock (_accounts)
            {
                Account account = new Account();
                account.playerId = _accounts.Count + 1;
                account.id = id;
                account.password = password;
                account.name = name;
                account.email = email;
                _accounts.Add(account);
                return account;
            }
        }

        public Account Find(string id)
        {
            lock (_accounts)
            {
                return _accounts.FirstOrDefault(a => a.id == id);
            }
        }

        public Account FindPlayer(long playerId)
        {
            lock (_accounts)
            {
                return _accounts.FirstOrDefault(a => a.playerId == playerId);
            }
        }

        public bool IsNameTaken(string name)
        {
            lock (_accounts)
            {
                return _accounts.Any(a => string.Equals(a.name, name, StringComparison.OrdinalIgnoreCase));
            }
        }
    }
}
