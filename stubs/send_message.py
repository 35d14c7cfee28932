# Stand-in for the queuing system's calling side: sends one LedMessage to SyncScreen and closes.
"""Usage: send_message.py HOST PORT STATUS_TEXT [WINDOW_NO TICKET_NO]"""
import json
import socket
import sys


def main(argv):
    if len(argv) not in (4, 6):
        sys.exit(__doc__)
    host, port, status_text = argv[1], int(argv[2]), argv[3]
    window_no, ticket_no = (argv[4], argv[5]) if len(argv) == 6 else ("", "")
    message = {"WindowNo": window_no, "TicketNo": ticket_no, "StatusText": status_text}
    with socket.create_connection((host, port)) as conn:
        conn.sendall(json.dumps(message, ensure_ascii=False).encode("utf-8"))


if __name__ == "__main__":
    main(sys.argv)
