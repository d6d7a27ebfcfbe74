// Stand-in for the mail provider that the Feedback view mails through (smtp.gmail.com): an SMTP
// server on 127.0.0.1 port 587 with STARTTLS and AUTH, which accepts any credentials and writes
// each message it receives as one file in the folder mail/ beside this file.
const { SMTPServer } = require('smtp-server');
const { execFileSync } = require('child_process');
const fs = require('fs');
const path = require('path');

const key = path.join(__dirname, 'localhost.key');
const cert = path.join(__dirname, 'localhost.pem');
const mail = path.join(__dirname, 'mail');

// A certificate for localhost, made at the first start and put in Mono's trust store at each
// start, as the store may be new. cert-sync files a certificate under its subject, so each
// subject holds the time it was made: a newer certificate never clashes with an older one.
if (!fs.existsSync(cert)) {
    execFileSync('openssl', ['req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '3650',
        '-subj', `/CN=localhost/O=SMTP stand-in ${Date.now()}`,
        '-addext', 'subjectAltName=DNS:localhost',
        '-keyout', key, '-out', cert], { stdio: 'ignore' });
}
execFileSync('cert-sync', ['--user', cert], { stdio: 'ignore' });
fs.mkdirSync(mail, { recursive: true });

let received = 0;
const server = new SMTPServer({
    key: fs.readFileSync(key),
    cert: fs.readFileSync(cert),
    // Mono's TLS handshake needs the lower security level.
    ciphers: 'DEFAULT@SECLEVEL=0',
    onAuth(auth, session, callback) {
        callback(null, { user: auth.username });
    },
    onData(stream, session, callback) {
        const chunks = [];
        stream.on('data', (chunk) => chunks.push(chunk));
        stream.on('end', () => {
            received += 1;
            fs.writeFileSync(path.join(mail, `${Date.now()}-${received}.eml`), Buffer.concat(chunks));
            callback();
        });
    },
});
server.on('error', (error) => console.error(error.message));
server.listen(587, '127.0.0.1');
